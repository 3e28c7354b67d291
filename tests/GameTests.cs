/*
 * These tests act as the host: they clear saved values, seed PlayerPrefs, call the private Start
 * through reflection, press Game's buttons, then check both GameNewMng's static fields and
 * PlayerPrefs. Seeding must come before Start, since each test expects Start to load the fields
 * from PlayerPrefs. Saved values otherwise carry over between tests, because PlayerPrefs keeps
 * them in a file.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the game keeps its state in statics and in PlayerPrefs, so these run one at a time.
public class GameTests
{
    readonly GameNewMng manager = new GameNewMng();
    readonly Game game = new Game { textGold = new Text(), textFood = new Text(), textWood = new Text(), textRock = new Text() };

    /// <summary>
    /// xUnit builds a new instance for each test, so this wipes the saved dictionary and its file
    /// before every test.
    /// </summary>
    public GameTests() => PlayerPrefs.DeleteAll();

    // The engine calls the private Start once the scene is loaded.
    void Start() => typeof(GameNewMng).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);

    [Fact]
    public void GatherAddsTheMultiplierAndSaves()
    {
        PlayerPrefs.SetInt("multiplierFood", 11);
        Start();
        game.IncrementFood();
        // With a multiplier of 11, two gathers are expected to give 11 + 11 = 22.
        game.IncrementFood();
        Assert.Equal(22, GameNewMng.food);
        Assert.Equal(22, PlayerPrefs.GetInt("food", 0));
    }

    [Fact]
    public void BuyPaysForTheGainAndChangesNothingWithTooLittle()
    {
        PlayerPrefs.SetInt("gold", 130);
        Start();
        // From 130 gold, tier 2 is expected to cost 125 and add 10, leaving 5 gold and a
        // multiplier of 1 + 10 = 11. Tier 3 then cannot be afforded, so nothing changes.
        game.BuyGold(2);
        game.BuyGold(3);
        Assert.Equal(5, GameNewMng.gold);
        Assert.Equal(11, GameNewMng.multiplierGold);
        Assert.Equal(5, PlayerPrefs.GetInt("gold", 0));
        Assert.Equal(11, PlayerPrefs.GetInt("multiplierGold", 0));
    }

    [Fact]
    public void UpdateShowsTheResources()
    {
        Start();
        game.IncrementWood();
        game.Update();
        Assert.Equal("wood: 1", game.textWood.text);
    }

    [Fact]
    public void StartResumesSavedValuesOrBeginsAtZeroAndOne()
    {
        PlayerPrefs.SetInt("rock", 7);
        PlayerPrefs.SetInt("multiplierRock", 3);
        Start();
        Assert.Equal(7, GameNewMng.rock);
        Assert.Equal(3, GameNewMng.multiplierRock);
        Assert.Equal(0, GameNewMng.gold);
        Assert.Equal(1, GameNewMng.multiplierGold);
    }

    [Fact]
    public void ReloadResourcesZeroesResourcesAndKeepsMultipliers()
    {
        PlayerPrefs.SetInt("gold", 30);
        Start();
        // Tier 1 is expected to fit within 30 gold and raise the multiplier from 1 to 2, which the
        // reload must keep.
        game.BuyGold(1);
        manager.ReloadResources();
        Assert.Equal(0, GameNewMng.gold);
        Assert.Equal(0, PlayerPrefs.GetInt("gold", -1));
        Assert.Equal(2, GameNewMng.multiplierGold);
        Assert.Equal(2, PlayerPrefs.GetInt("multiplierGold", 0));
    }

    [Fact]
    public void ExitGameAsksToQuit()
    {
        var asked = false;
        Application.QuitRequested += () => asked = true;
        manager.ExitGame();
        Assert.True(asked);
    }

    [Fact]
    public void EachTierOfFoodWoodAndRockTakesItsPriceFromItsResource()
    {
        int[] prices = { 25, 125, 1500 }, gains = { 1, 10, 100 };
        foreach (var name in new[] { "Food", "Wood", "Rock" })
            for (var tier = 1; tier <= 3; tier++)
            {
                string resource = name.ToLower(), multiplier = "multiplier" + name;
                // The constructor runs once per test, so each tier clears its own state here.
                PlayerPrefs.DeleteAll();
                // The resource is set to exactly the price, so a working buy is expected to leave
                // 0.
                PlayerPrefs.SetInt(resource, prices[tier - 1]);
                Start();
                typeof(Game).GetMethod("Buy" + name).Invoke(game, new object[] { tier });
                Assert.Equal(0, (int)typeof(GameNewMng).GetField(resource).GetValue(null));
                Assert.Equal(1 + gains[tier - 1], (int)typeof(GameNewMng).GetField(multiplier).GetValue(null));
                Assert.Equal(0, PlayerPrefs.GetInt(resource, -1));
                Assert.Equal(1 + gains[tier - 1], PlayerPrefs.GetInt(multiplier, -1));
            }
    }
}
