/*
 * Holds the shared resource counts and multipliers as static fields, so Game reads and changes the
 * same values. Start restores them from PlayerPrefs, with multipliers defaulting to 1 and
 * resources to 0 when nothing has been saved yet.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class GameNewMng : MonoBehaviour 
{
    [Header("Resources")]

    public static int gold;
    public static int food;
    public static int wood;
    public static int rock;

    [Header("Buttons")]
    public static int multiplierGold;
    public static int multiplierFood;
	public static int multiplierWood;
    public static int multiplierRock;

    //init all the values of the button multipliers and resources from last gameplay 
    void Start()
    {

		multiplierGold = PlayerPrefs.GetInt("multiplierGold",1);
		gold = PlayerPrefs.GetInt("gold",0);
		multiplierFood = PlayerPrefs.GetInt("multiplierFood", 1);
		food = PlayerPrefs.GetInt("food",0);
		multiplierWood = PlayerPrefs.GetInt("multiplierWood",1);
		wood = PlayerPrefs.GetInt("wood" ,0);
        multiplierRock = PlayerPrefs.GetInt("multiplierRock" ,1);
		rock = PlayerPrefs.GetInt("rock",0);
		
    }

	/// <summary>
	/// Clears only the four resources, both in memory and in storage; the multipliers already
	/// bought stay as they are.
	/// </summary>
	public void ReloadResources(){
		gold =0;
		food = 0;
		wood = 0;
		rock = 0;
		PlayerPrefs.SetInt("gold",gold);
		PlayerPrefs.SetInt("food",food);
		PlayerPrefs.SetInt("wood",wood);
		PlayerPrefs.SetInt("rock",rock);
	}

	public void ExitGame(){
		Application.Quit();
	}

}
