/*
 * Builds the multiplayer lobby scene. Build creates MyLobbyManager and gives it four online map
 * assets. It then makes the list and content windows, each with its row prefab under Kit.Prefabs,
 * plus the join window and the New lobby and Back buttons on the Lobby canvas. The new-lobby
 * window gets its own canvas, and an error window is added last; each window is stored in a
 * manager field. The join, content and new-lobby windows are set inactive while the list window is
 * left active, and every button calls a manager, window or row method directly.
 */
using UnityEngine;

/// <summary>
/// Multiplayer: MyLobbyManager with its windows (the lobby list, a lobby's content, join, new
/// lobby, the error window), the two row prefabs, the online map assets, New lobby and Back.
/// </summary>
public static class MultiplayerScene
{
    public static void Build()
    {
        Transform prefabs = Kit.Prefabs();
        MyLobbyManager manager = Kit.Add<MyLobbyManager>("MyLobbyManager");
        // Map ids run 1 to 4. Canyon appears twice, once per mode, so Map names each asset by
        // scene plus mode, such as CanyonDeathmatch and CanyonRespawn, to keep the names distinct.
        manager.onlineMaps.Add(Map(1, Scenes.Farmland, Base.OnlineGameMode.Deathmatch));
        manager.onlineMaps.Add(Map(2, Scenes.Canyon, Base.OnlineGameMode.Deathmatch));
        manager.onlineMaps.Add(Map(3, Scenes.Canyon, Base.OnlineGameMode.Respawn));
        manager.onlineMaps.Add(Map(4, Scenes.Volcano, Base.OnlineGameMode.CaptureTheFlag));

        Transform lobby = Kit.Canvas("Lobby").transform;
        manager.lobbyListWindow = ListWindow(lobby, prefabs);
        manager.lobbyContentWindow = ContentWindow(lobby, prefabs);
        manager.joinLobbyWindow = Kit.Add<JoinLobbyWindow>("JoinLobbyWindow", lobby);
        // The join window gets only a title here, then is hidden.
        Kit.Text(manager.joinLobbyWindow.transform, "Title", "Join a lobby");
        manager.joinLobbyWindow.gameObject.SetActive(false);
        Kit.Button(lobby, "NewLobby", manager.CreateLobbyWindow);
        Kit.Button(lobby, "Back", manager.BtnBack);
        manager.newLobbyWindow = NewWindow();

        manager.errorWindow = Kit.ErrorWindow();
    }

    /// <summary>
    /// The lobby list with its refresh timer and Join by code, and the row prefab: name, players,
    /// map and mode texts, Join and Delete.
    /// </summary>
    static LobbyListWindow ListWindow(Transform parent, Transform prefabs)
    {
        // The row prefab sits under prefabs and is only handed to the window as listElementPrefab;
        // its Join and Delete buttons call the row's own methods.
        LobbyListElement row = Kit.Add<LobbyListElement>("LobbyListElement", prefabs);
        row.lobbyname = Kit.Text(row.transform, "Name");
        row.playersInside = Kit.Text(row.transform, "Players");
        row.mapName = Kit.Text(row.transform, "Map");
        row.gameModeText = Kit.Text(row.transform, "Mode");
        Kit.Button(row.transform, "Join", row.JoinLobby);
        // Only the Delete button's GameObject is kept on the row, not the Button.
        row.DeleteLobbyButton = Kit.Button(row.transform, "Delete", row.DeleteLobby).gameObject;

        LobbyListWindow window = Kit.Add<LobbyListWindow>("LobbyListWindow", parent);
        window.listElementPrefab = row;
        Kit.Text(window.transform, "Title", "Lobbies");
        window.refreshTimerText = Kit.Text(window.transform, "RefreshTimer");
        window.ListContent = Kit.Obj("ListContent", window.transform).transform;
        Kit.Button(window.transform, "JoinByCode", window.JoinLobbyByCode);
        return window;
    }

    /// <summary>
    /// A lobby's members with their countdown, Ready, StartGame and LeaveLobby (its Back), and the
    /// member row prefab.
    /// </summary>
    static LobbyContentWindow ContentWindow(Transform parent, Transform prefabs)
    {
        // The ready and not-ready sprites are loaded once and given to both the member row and the
        // window; the row's ready image starts with the not-ready sprite.
        Sprite ready = Kit.Sprite("Ready");
        Sprite notReady = Kit.Sprite("NotReady");
        LobbyContentElement member = Kit.Add<LobbyContentElement>("LobbyContentElement", prefabs);
        member.defaultPlayerIcon = Kit.Sprite("DefaultPlayer");
        member.readyIcon = ready;
        member.notReadyIcon = notReady;
        member.isTalkingIcon = Kit.Sprite("Talking");
        member.isNotTalkingIcon = Kit.Sprite("NotTalking");
        // The picture starts with the default player icon and the talking status with the
        // not-talking icon, while the owner image gets no sprite.
        member.playerPicture = Kit.Image(member.transform, "Picture", member.defaultPlayerIcon);
        member.playerName = Kit.Text(member.transform, "PlayerName");
        member.ownerStatusImage = Kit.Image(member.transform, "Owner");
        member.talkingStatusIcon = Kit.Image(member.transform, "TalkingStatus", member.isNotTalkingIcon);
        member.readyStateIcon = Kit.Image(member.transform, "ReadyState", notReady);

        LobbyContentWindow window = Kit.Add<LobbyContentWindow>("LobbyContentWindow", parent);
        window.LobbyContentElement = member;
        window.readyIcon = ready;
        window.notReadyIcon = notReady;
        window.title = Kit.Text(window.transform, "Title", "Lobby");
        window.refreshCountdown = Kit.Text(window.transform, "RefreshCountdown");
        window.contentElement = Kit.Obj("Members", window.transform).transform;
        Transform t = window.transform;
        // An Image is added to each button's object, and that Image, not the Button, is what the
        // window stores; only StartGame is given a sprite.
        window.readyCheckButton = Kit.Button(t, "Ready", window.ReadyCheck).gameObject.AddComponent<UnityEngine.UI.Image>();
        window.StartGameButton = Kit.Button(t, "StartGame", window.StartGame).gameObject.AddComponent<UnityEngine.UI.Image>();
        window.StartGameButton.sprite = Kit.Sprite("StartGame");
        Kit.Button(t, "LeaveLobby", window.Back);
        window.gameObject.SetActive(false);
        return window;
    }

    /// <summary>
    /// The new-lobby form on its own canvas, above the lobby windows.
    /// </summary>
    static NewLobbyWindow NewWindow()
    {
        NewLobbyWindow window = Kit.Add<NewLobbyWindow>("NewLobbyWindow");
        window.gameObject.AddComponent<Canvas>().sortingOrder = 1;
        Transform t = window.transform;
        Kit.Text(t, "Title", "New lobby");
        window.lobbyName = Kit.InputField(t, "LobbyName");
        window.maxPlayers = Kit.InputField(t, "MaxPlayers");
        window.gMode = Kit.Dropdown(t, "GameMode");
        window.map = Kit.Dropdown(t, "Map");
        window.privacyMode = Kit.Toggle(t, "Private");
        Kit.Button(t, "Create", window.CreateLobby);
        Kit.Button(t, "Close", window.CloseWindow);
        window.gameObject.SetActive(false);
        return window;
    }

    static MultiplayerMapScriptableObject Map(int id, string scene, Base.OnlineGameMode mode)
    {
        // mapName, sceneName and the sprite lookup all use the scene name, while the asset name
        // also carries the mode.
        MultiplayerMapScriptableObject map = Kit.Asset<MultiplayerMapScriptableObject>(scene + mode);
        map.mapId = id;
        map.gameMode = mode;
        map.sceneName = scene;
        map.mapName = scene;
        map.mapSprite = Kit.Sprite(scene);
        return map;
    }
}
