/*
 * These tests check the menu and shop scenes through the host's commands, with nothing saved at
 * the start of each test. Scenes read saved values in Start, so a test saves first and then
 * reloads the scene with a Buttons command. Purchases go to BuySkins by name. They are checked
 * through the saved Money, Skin and czyKupione keys, the TooPoor panel and the skin buttons'
 * colours.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuAndShopTests : FromTheStart
{
    static string Scene => SceneManager.GetActiveScene().name;

    [Fact]
    public void MainMenuShowsTheSavedHighScoreAndMoneyAndLoadsItsScenes()
    {
        PlayerPrefs.SetFloat("HighScore", 12.7f);
        PlayerPrefs.SetFloat("Money", 3);
        // Reloading Menuu makes its Start read the saved values: 12.7 shows as 12, and the menu's
        // money text has two leading spaces.
        Play("Buttons MenuPlay");
        Assert.Equal("Menuu", Scene);
        Assert.Equal("High score: 12", TextOf("HighscoreText"));
        Assert.Equal("  Money: 3", TextOf("MoneyText"));

        Play("Play OnMouseDown", "Play OnMouseDown", "Options OnMouseDown", "Shop OnMouseDown", "Shop OnMouseDown");
        Assert.Equal(1, PositionOf("Play").z);
        Assert.Equal(28, PositionOf("PlayPanel").y);
        Assert.Equal(12, PositionOf("OptionsPanel").x);
        Assert.Equal(-24, PositionOf("ShopPanel").x);

        Play("Buttons Credits");
        Assert.Equal("Credits", Scene);
        Play("Buttons MenuShop");
        Assert.Equal("Sklep", Scene);
        Play("Buttons Play");
        Assert.Equal("Gra", Scene);
    }

    [Fact]
    public void CoinsOfARunReachTheMenuAndTheShopAndBuySkinTwoOnce()
    {
        Play("Buttons Play");
        for (int i = 0; i < 6; i++)
            Play("Ball OnTriggerEnter coin");
        // The six coins of a run reach the menu through the saved Money.
        Play("Ball OnTriggerEnter ded", "run 1", "DeathMenu BackMenu");
        Assert.Equal("  Money: 6", TextOf("MoneyText"));

        Play("Buttons MenuShop");
        Assert.Equal("Money: 6", TextOf("MoneyText"));
        // Skin two costs 5 and is charged once: 6 leaves 1, and the second purchase takes nothing.
        Play("BuySkins KupSkina2", "BuySkins KupSkina2");
        Assert.Equal(1, PlayerPrefs.GetFloat("Money"));
        Assert.Equal(3, PlayerPrefs.GetInt("Skin"));
        Assert.Equal(Color.blue, Obj("Skin2").GetComponent<Image>().color);

        // Skin three costs 10, more than the 1 left, so TooPoor shows and nothing is taken.
        Play("BuySkins KupSkina3");
        Assert.True(Obj("TooPoor").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetFloat("Money"));
        // The first skin costs 1 again; skin two, already bought, is free.
        Play("BuySkins KupSkina", "BuySkins KupSkina2");
        Assert.Equal(0, PlayerPrefs.GetFloat("Money"));
        Assert.Equal(3, PlayerPrefs.GetInt("Skin"));
    }

    [Fact]
    public void ShopChargesTheFirstSkinEveryTimeAndShowsTooPoorBelowThePrice()
    {
        Play("Buttons MenuShop", "BuySkins KupSkina", "BuySkins KupSkina", "BuySkins KupSkina2", "BuySkins KupSkina3");
        Assert.Equal(-2, PlayerPrefs.GetFloat("Money"));
        Assert.Equal(0, PlayerPrefs.GetInt("Skin"));
        Assert.True(Obj("TooPoor").activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("czyKupione2") + PlayerPrefs.GetInt("czyKupione3"));

        PlayerPrefs.SetFloat("Money", 4);
        // 4 is below skin two's price of 5.
        Play("Buttons MenuShop", "BuySkins KupSkina2");
        Assert.True(Obj("TooPoor").activeSelf);
        Assert.Equal(4, PlayerPrefs.GetFloat("Money"));
    }

    [Fact]
    public void ShopHighlightsTheSavedSkinAndResetsAnyOther()
    {
        PlayerPrefs.SetInt("Skin", 6);
        Play("Buttons MenuShop");
        Assert.Equal(Color.blue, Obj("Skin3").GetComponent<Image>().color);
        Assert.NotEqual(Color.blue, Obj("Skin1").GetComponent<Image>().color);

        PlayerPrefs.SetInt("Skin", 5);
        // A saved 5 matches none of the shop's skins 0, 3 and 6, and the test expects it reset to
        // 0 with Skin1 highlighted.
        Play("Buttons MenuShop");
        Assert.Equal(0, PlayerPrefs.GetInt("Skin"));
        Assert.Equal(Color.blue, Obj("Skin1").GetComponent<Image>().color);
    }

    [Fact]
    public void DeletePlayerPrefssClearsEverySavedKey()
    {
        PlayerPrefs.SetFloat("HighScore", 5);
        PlayerPrefs.SetInt("czyKupione2", 1);
        // Deleting clears every saved key, so both reads fall back to 0.
        Play("Buttons MenuShop", "BuySkins DeletePlayerPrefss");
        Assert.Equal(0, PlayerPrefs.GetFloat("HighScore") + PlayerPrefs.GetInt("czyKupione2"));
    }
}
