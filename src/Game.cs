/*
 * Turns button presses into resource gains and multiplier upgrades, working only on the static
 * counters held by GameNewMng. Each Increment method adds that resource's multiplier to its count,
 * and each Buy method trades a fixed amount of the same resource for a larger multiplier. Every
 * change is written straight to PlayerPrefs under the keys GameNewMng reads in Start, and Update
 * redraws the four labels every frame from those counters.
 */
using UnityEngine;
using UnityEngine.UI;
public class Game : MonoBehaviour{


    /// <summary>
    /// All four labels must be assigned in the Inspector, since Update writes to each of them every
    /// frame.
    /// </summary>
    public Text textGold, textFood, textWood, textRock;

    //add the value of the respectives resources multiplied 
    public void IncrementGold(){
        // With multiplierGold at 3, one click raises gold by 3, and the new total is saved at once
        // so it survives a restart.
        GameNewMng.gold+=GameNewMng.multiplierGold;
		PlayerPrefs.SetInt("gold",GameNewMng.gold);
	}
    public void IncrementFood(){
        GameNewMng.food+=GameNewMng.multiplierFood;
        PlayerPrefs.SetInt("food", GameNewMng.food);
	}
    public void IncrementWood(){
        GameNewMng.wood+=GameNewMng.multiplierWood;
        PlayerPrefs.SetInt("wood", GameNewMng.wood);
	}
    public void IncrementRock(){
        GameNewMng.rock+=GameNewMng.multiplierRock;
        PlayerPrefs.SetInt("rock", GameNewMng.rock);
	}

    /*here according to the button pressed
    * increase the value of the button upgrades by
    * set the required value for the button pressed
    */

    //gold upgrades:
    public void BuyGold(int num){
        //This value will be multiplied for the value of the resource it is aimed to
        if(num == 1 && GameNewMng.gold >= 25){
			// Tiers are 1: pay 25 for +1, 2: pay 125 for +10, 3: pay 1500 for +100; any other num,
			// or too little gold, changes nothing. For example, gold 30 with multiplier 1 and
			// BuyGold(1) leaves gold 5 and multiplier 2.
			GameNewMng.multiplierGold += 1;
			GameNewMng.gold -= 25;
			// Both the spent resource and the new multiplier are saved, so a restart keeps the
			// purchase and its cost together.
			PlayerPrefs.SetInt("gold",GameNewMng.gold);
			PlayerPrefs.SetInt("multiplierGold",GameNewMng.multiplierGold);
        }
        if(num == 2 && GameNewMng.gold >= 125){
			GameNewMng.multiplierGold += 10;
			GameNewMng.gold -= 125;
			PlayerPrefs.SetInt("gold",GameNewMng.gold);
			PlayerPrefs.SetInt("multiplierGold",GameNewMng.multiplierGold);
        }
        if(num == 3 && GameNewMng.gold >= 1500){
			GameNewMng.multiplierGold += 100;
			GameNewMng.gold -= 1500;
			PlayerPrefs.SetInt("gold",GameNewMng.gold);
			PlayerPrefs.SetInt("multiplierGold",GameNewMng.multiplierGold);
        }
	}
    //food upgrades:
    public void BuyFood(int num){
        // Same three tiers and costs as BuyGold, paid in food and raising multiplierFood.
        if(num == 1 && GameNewMng.food >= 25){
			GameNewMng.multiplierFood += 1;
			GameNewMng.food -= 25;
			PlayerPrefs.SetInt("food",GameNewMng.food);
			PlayerPrefs.SetInt("multiplierFood",GameNewMng.multiplierFood);
        }
        if(num == 2 && GameNewMng.food >= 125){
			GameNewMng.multiplierFood += 10;
			GameNewMng.food -= 125;
			PlayerPrefs.SetInt("food",GameNewMng.food);
			PlayerPrefs.SetInt("multiplierFood",GameNewMng.multiplierFood);
        }
        if(num == 3 && GameNewMng.food >= 1500){
			GameNewMng.multiplierFood += 100;
			GameNewMng.food -= 1500;
			PlayerPrefs.SetInt("food",GameNewMng.food);
			PlayerPrefs.SetInt("multiplierFood",GameNewMng.multiplierFood);
        }
       
	}

    //wood upgrades:
    public void BuyWood(int num){
        // Same tiers and costs, paid in wood.
        if(num == 1 && GameNewMng.wood >=25){
			GameNewMng.multiplierWood += 1;
			GameNewMng.wood -= 25;
			PlayerPrefs.SetInt("wood",GameNewMng.wood);
			PlayerPrefs.SetInt("multiplierWood",GameNewMng.multiplierWood);
        }
        if(num == 2 && GameNewMng.wood >= 125){
			GameNewMng.multiplierWood += 10;
			GameNewMng.wood -= 125;
			PlayerPrefs.SetInt("wood",GameNewMng.wood);
			PlayerPrefs.SetInt("multiplierWood",GameNewMng.multiplierWood);
        }
        if(num == 3 && GameNewMng.wood >= 1500){
			GameNewMng.multiplierWood += 100;
			GameNewMng.wood -= 1500;
			PlayerPrefs.SetInt("wood",GameNewMng.wood);
			PlayerPrefs.SetInt("multiplierWood",GameNewMng.multiplierWood);
        }
       
	}

    //Rock upgrades:
    public void BuyRock(int num){
        // Same tiers and costs, paid in rock.
        if(num == 1 && GameNewMng.rock >= 25){
			GameNewMng.multiplierRock += 1;
			GameNewMng.rock -= 25;
			PlayerPrefs.SetInt("rock",GameNewMng.rock);
			PlayerPrefs.SetInt("multiplierRock",GameNewMng.multiplierRock);
        }
        if(num == 2 && GameNewMng.rock >= 125){
			GameNewMng.multiplierRock += 10;
			GameNewMng.rock -= 125;
			PlayerPrefs.SetInt("rock",GameNewMng.rock);
			PlayerPrefs.SetInt("multiplierRock",GameNewMng.multiplierRock);
        }
        if(num == 3 && GameNewMng.rock >= 1500){
			GameNewMng.multiplierRock += 100;
			GameNewMng.rock -= 1500;
			PlayerPrefs.SetInt("rock",GameNewMng.rock);
			PlayerPrefs.SetInt("multiplierRock",GameNewMng.multiplierRock);
        }
       
	}
    //assigns the text of the resources
    public void Update(){
        // Rebuilt every frame, so the labels follow changes from any button without a separate
        // refresh call.
        textGold.text = "gold: " + GameNewMng.gold.ToString();
        textFood.text = "food: " + GameNewMng.food.ToString();
		textWood.text = "wood: " + GameNewMng.wood.ToString();
        textRock.text = "rock: " + GameNewMng.rock.ToString();
    }  
}
