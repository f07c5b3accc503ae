/*
 * Drives the lobby screens through Play commands and checks the scene's lobby manager and its
 * windows after each step. Each test starts a fresh game with Play.Start, opens Multiplayer, and
 * continues with Play.Then, reading either the printed output or the live components. Window
 * visibility is read from activeSelf. Destroyed rows or members are detected through Unity's
 * boolean conversion, which turns false once an object is destroyed.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MultiplayerTests
{
    /// <summary>
    /// Looked up on every access, so each test sees the manager of the scene its own Play.Start
    /// built.
    /// </summary>
    static MyLobbyManager Lobby => Object.FindAnyObjectByType<MyLobbyManager>();

    static LobbyListElement[] Rows()
    {
        // A Transform enumerates its direct children in hierarchy order, so index 0 is the top row
        // of the list.
        return Lobby.lobbyListWindow.ListContent.Cast<Transform>().Select(t => t.GetComponent<LobbyListElement>()).ToArray();
    }

    [Fact]
    public void OnlyTheListShowsWithFiveRowsRebuiltEveryTenSeconds()
    {
        string shown = Play.Start("click Multiplayer", "show");
        LobbyListElement[] first = Rows();

        Assert.True(Lobby.lobbyListWindow.gameObject.activeSelf);
        Assert.False(Lobby.lobbyContentWindow.gameObject.activeSelf || Lobby.joinLobbyWindow.gameObject.activeSelf
            || Lobby.newLobbyWindow.gameObject.activeSelf || Lobby.errorWindow.gameObject.activeSelf);
        Assert.Equal(5, first.Length);
        Assert.Equal(5, Regex.Matches(shown, "Players: 2/10").Count);
        // Only the second and fourth rows carry an active delete button.
        Assert.Equal(new[] { false, true, false, true, false }, first.Select(r => r.DeleteLobbyButton.activeSelf));
        Assert.Contains("MapName:4", shown);

        // Halfway through the ten-second cycle the old rows still exist and the timer reads 04.
        shown = Play.Then("wait 5", "show");
        Assert.Contains("RefreshTimer: 04 sec", shown);
        Assert.All(first, r => Assert.True(r));

        // At 10.1 seconds the rebuild has destroyed every earlier row and put five new ones in
        // their place.
        Play.Then("wait 5.1");
        Assert.All(first, r => Assert.False(r));
        Assert.Equal(5, Rows().Length);
    }

    [Fact]
    public void JoinOrJoinByCodeSwitchesToTheLobbyAndLogsTheIdOrCode()
    {
        Play.Start("click Multiplayer");
        // Rows()[1] is the second row, the one "click Join 2" presses, so its id must appear in
        // the log.
        string id = Rows()[1].lobbyId;

        Assert.Contains("Join Lobby By ID: " + id, Play.Then("click Join 2"));
        Assert.False(Lobby.lobbyListWindow.gameObject.activeSelf);
        Assert.True(Lobby.lobbyContentWindow.gameObject.activeSelf);

        Play.Then("click LeaveLobby");
        Assert.Contains("Join Lobby By CODE: 123", Play.Then("click JoinByCode"));
        Assert.False(Lobby.lobbyListWindow.gameObject.activeSelf);
        Assert.True(Lobby.lobbyContentWindow.gameObject.activeSelf);
    }

    [Fact]
    public void LobbyShowsSixMembersAndReadyStartAndLeaveWork()
    {
        string shown = Play.Start("click Multiplayer", "click JoinByCode", "show");
        LobbyContentWindow window = Lobby.lobbyContentWindow;

        // The word boundary keeps a name with more than two digits from counting.
        Assert.Equal(6, Regex.Matches(shown, @"PlayerName: MyPlayer\d\d\b").Count);
        Assert.Contains("RefreshCountdown: 09 sec", shown);
        Assert.Contains("Ready: <NotReady>", Play.Then("show"));
        Assert.Contains("Ready: <Ready>", Play.Then("click Ready", "show"));
        Assert.Contains("Ready: <NotReady>", Play.Then("click Ready", "show"));
        Assert.Contains("Start the game", Play.Then("click StartGame"));

        // Kept from before the wait so the member list's ten-second rebuild can be seen to destroy
        // it while the count stays at six.
        Transform member = window.contentElement.GetChild(0);
        Play.Then("wait 10");
        Assert.False(member);
        Assert.Equal(6, window.contentElement.childCount);

        Assert.Contains("Leaving the lobby", Play.Then("click LeaveLobby"));
        Assert.True(Lobby.lobbyListWindow.gameObject.activeSelf);
        Assert.False(window.gameObject.activeSelf);
    }

    [Fact]
    public void DeleteLogsTheRowsLobbyId()
    {
        Play.Start("click Multiplayer");
        LobbyListElement[] rows = Rows();

        // Only rows two and four have active delete buttons, so the first Delete press goes to
        // rows[1] and the second to rows[3].
        Assert.Contains("Delete lobby: " + rows[1].lobbyId, Play.Then("click Delete"));
        Assert.Contains("Delete lobby: " + rows[3].lobbyId, Play.Then("click Delete 2"));
    }

    [Fact]
    public void NewLobbyFormFillsMapsByModeAndCreatesTheLobby()
    {
        string shown = Play.Start("click Multiplayer", "click NewLobby", "show");

        Assert.Contains("GameMode: Deathmatch (Deathmatch, Respawn, CaptureTheFlag)", shown);
        Assert.Contains("Map: NONE (NONE, Farmland, Canyon)", shown);
        // Indices are zero-based: GameMode 2 is CaptureTheFlag, whose map list is NONE and
        // Volcano, so Map 1 picks Volcano.
        Assert.Contains("Map: Volcano (NONE, Volcano)", Play.Then("choose GameMode 2", "choose Map 1", "show"));
        // GameMode 0 brings back Deathmatch's list, where Map 2 is Canyon; the printed line echoes
        // every field.
        shown = Play.Then("choose GameMode 0", "choose Map 2", "toggle Private", "type LobbyName Friday", "type MaxPlayers 8", "click Create");
        Assert.Contains("CreateLobby: Name-Friday MaxPlayers-8 Private-True Map-Canyon Gamemode-Deathmatch", shown);
        Assert.False(Lobby.newLobbyWindow.gameObject.activeSelf);

        Play.Then("click NewLobby", "click Close");
        Assert.False(Lobby.newLobbyWindow.gameObject.activeSelf);
    }

    /// <summary>
    /// An empty name (the mend), players that are not a number, or no map chosen: the error shows
    /// and the form stays.
    /// </summary>
    [Theory]
    [InlineData("", "8", "1")]
    [InlineData("Friday", "ten", "1")]
    [InlineData("Friday", "8", "0")]
    public void CreateWithoutNameNumberOrMapShowsTheError(string name, string players, string map)
    {
        // Map 0 is NONE in the lists shown, which counts as no map chosen.
        string shown = Play.Start("click Multiplayer", "click NewLobby", "type LobbyName " + name, "type MaxPlayers " + players,
            "choose GameMode 1", "choose Map " + map, "click Create", "show");

        Assert.DoesNotContain("CreateLobby:", shown);
        Assert.Contains("Title: Error!", shown);
        Assert.Contains("Message: Fill all fields.", shown);
        Assert.True(Lobby.newLobbyWindow.gameObject.activeSelf);
    }

    [Fact]
    public void BackLeavesTheLobbyThenTheScreen()
    {
        // A plain Join presses the first row; Back from inside the lobby returns to the list
        // instead of leaving the screen.
        Play.Start("click Multiplayer", "click Join", "click Back");

        Assert.True(Lobby.lobbyListWindow.gameObject.activeSelf);
        Assert.False(Lobby.lobbyContentWindow.gameObject.activeSelf);

        Play.Then("click Join 2");
        Assert.False(Lobby.lobbyListWindow.gameObject.activeSelf);
        Assert.True(Lobby.lobbyContentWindow.gameObject.activeSelf);

        Play.Then("click LeaveLobby");
        // From the list, Back loads the main menu, whose output shows the Solo button.
        Assert.Contains("[Solo]", Play.Then("click Back", "show"));
        Assert.Equal(Scenes.MainMenu, SceneManager.GetActiveScene().name);
    }
}
