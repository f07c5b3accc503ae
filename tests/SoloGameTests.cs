/*
 * Checks the solo map screen and the save data behind it. Tests write runs through SaveManager,
 * then open the screen or query GlobalData, so what the cards and best-stats texts show follows
 * from what was saved. Card selection, Load with and without a playable card, and Back are driven
 * through Play commands. The resulting scene or component colours are then compared.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SoloGameTests
{
    static MapDisplayElement[] Cards()
    {
        // FindObjectsOfType gives no set order, so sorting by ID makes index 0 the first map.
        return Object.FindObjectsOfType<MapDisplayElement>().OrderBy(c => c.ID).ToArray();
    }

    static void SaveRun(string name, int level, int mapId, int kills, float time)
    {
        // Each call stores one map record together with the player name and level.
        SaveManager.Instance.SavePlayerData(new MyPlayerData(name, level, new MapData(mapId, kills, time)));
    }

    [Fact]
    public void CardsShowSavedStatsZerosForANewMapAndTheLock()
    {
        Play.Start();
        // Saved before opening the screen, so the cards read this record when they are built.
        SaveRun("PlayerOne", 1, 1, 12, 3.5f);

        string shown = Play.Then("click Solo", "show");

        Assert.Contains("BestStats: Top level: 1 / Top Kills: 12 in Map: 1 / Longest Game: 3.5min in Map: 1", shown);
        Assert.Contains("Difficulty: Easy", shown);
        Assert.Contains("PlayerScore: MAP: Farmland  / Livetime: 3.5min / Kills: 12", shown);
        // Canyon has no saved record, so its card shows zero time and kills.
        Assert.Contains("PlayerScore: MAP: Canyon  / Livetime: 0МИН / Kills: 0", shown);
        Assert.Contains("Lock: <Lock>", shown);
        Assert.Contains("PlayerScore: LOCKED", shown);
        Assert.Contains("RequiredLevel: Required level: 3", shown);
        MapDisplayElement[] cards = Cards();
        Assert.Equal(3, cards.Length);
        Assert.Equal(cards[1].mediumDifColor, cards[1].mapDifficulty.color);
        // One third matches the saved level 1 over the locked card's required level 3.
        Assert.Equal(cards[2].reqLevelColorGradient.Evaluate(1f / 3), cards[2].requiredLevel.color);
        Assert.False(cards[0].lockedImage.gameObject.activeSelf);
        Assert.True(cards[2].isLocked);
    }

    [Fact]
    public void SelectingACardColoursItAndPutsTheOldOneBack()
    {
        Play.Start("click Solo", "click Card 1", "click Card 3");
        MapDisplayElement[] cards = Cards();
        Assert.Equal(cards[0].normalColor, cards[0].foreground.color);
        // Clicking the locked third card does not mark it selected; it keeps its locked colour,
        // while the first card returns to normal.
        Assert.Equal(cards[2].lockedCollor, cards[2].foreground.color);

        Play.Then("click Card 2");

        Assert.Equal(cards[2].normalColor, cards[2].foreground.color);
        Assert.Equal(cards[1].sellectedColor, cards[1].foreground.color);
        // The manager keeps the card's GameObject as its selection.
        Assert.Same(cards[1].gameObject, Object.FindAnyObjectByType<SoloGameManager>().selectedMapElement);
    }

    [Theory]
    [InlineData("# no card", "Title: ERROR", "Message: Select map.")]
    [InlineData("click Card 3", "Title: Low Level", "Message: You must play more games to unlock this map.")]
    public void LoadWithoutAPlayableCardShowsTheErrorUntilOk(string select, string title, string message)
    {
        // The first case presses no card before Load.
        string shown = Play.Start("click Solo", select, "click Load", "show");

        Assert.Contains(title, shown);
        Assert.Contains(message, shown);
        Play.Then("click OK");
        Assert.Null(Object.FindAnyObjectByType<ErrorWindow>());
        // After OK the error window is gone and the solo scene is still loaded.
        Assert.Equal(Scenes.SoloGame, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void LoadStartsTheSelectedMapWithItsId()
    {
        Play.Start("click Solo", "click Card 2", "click Load");

        Assert.Equal(Scenes.Canyon, SceneManager.GetActiveScene().name);
        Assert.Equal(2, GlobalData.Instance.currentMapId);
    }

    [Fact]
    public void BackReturnsToTheMainMenu()
    {
        Play.Start("click Solo", "click Back");

        Assert.Equal(Scenes.MainMenu, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void SaveAndLoadKeepEachMapsRecord()
    {
        Play.Start();
        // A fresh save folder starts with the default player and no map records.
        Assert.Equal("PlayerOne", SaveManager.Instance.GetPlayerData().PlayerName);
        Assert.Null(SaveManager.Instance.GetMapData(1));

        SaveRun("Ann", 1, 1, 12, 3.5f);
        SaveRun("Ann", 2, 2, 30, 7f);
        // A second save for map 1 replaces its record even with lower numbers, so map 1 ends at 5
        // kills and 1 minute, and the player keeps one record per map.
        SaveRun("Ann", 2, 1, 5, 1f);

        Assert.True(File.Exists(Path.Combine(Play.SaveFolder, "MyPlayerData.bin")));
        MyPlayerData loaded = SaveManager.Instance.GetPlayerData();
        Assert.Equal(("Ann", 2, 2), (loaded.PlayerName, loaded.PlayerLevel, loaded.mapData.Count));
        MapData first = SaveManager.Instance.GetMapData(1);
        MapData second = SaveManager.Instance.GetMapData(2);
        Assert.Equal((5, 1f), (first.MaxKills, first.BestTime));
        Assert.Equal((30, 7f), (second.MaxKills, second.BestTime));
        Assert.Null(SaveManager.Instance.GetMapData(3));
    }

    [Theory]
    [InlineData(1, "Kills: 40\r\nLivetime: 3.5min")]
    [InlineData(3, "Kills: 0\r\nLivetime: 0min")]
    public void BestStatsComeFromTheSave(int mapId, string expected)
    {
        Play.Start();
        SaveRun("PlayerOne", 1, 1, 40, 3.5f);
        SaveRun("PlayerOne", 1, 2, 30, 7f);
        // Reloads the data so GlobalData sees the runs just saved.
        GlobalData.Instance.InitData();
        GlobalData.Instance.currentMapId = mapId;

        Assert.Equal(expected, GlobalData.Instance.GetHightScoreForMap());
        // The overall best kills and longest game are taken separately, here from maps 1 and 2.
        Assert.Equal("Top level: 1\nTop Kills: 40 in Map: 1\nLongest Game: 7min in Map: 2\n", GlobalData.Instance.GetHighestScoreOverall());
    }
}
