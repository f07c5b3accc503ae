using UnityEngine;

/// <summary>
/// MainMenu: the singletons (SceneLoader, GlobalData, SaveManager) and the menu's buttons.
/// </summary>
public static class MainMenuScene
{
    public static void Build()
    {
        SceneLoader loader = Kit.Add<SceneLoader>("SceneLoader");
        loader.LoginScene = Scenes.MainMenu;
        loader.MainScene = Scenes.MainMenu;
        loader.SoloGameScene = Scenes.SoloGame;
        loader.MultiplayerScene = Scenes.Multiplayer;
        loader.SettingsScene = Scenes.Settings;

        GlobalData globalData = Kit.Add<GlobalData>("GlobalData");
        globalData.PlayerName = "PlayerOne";

        SaveManager saveManager = Kit.Add<SaveManager>("SaveManager");
        saveManager.PlayerSavePath = Host.SavePath;

        Transform menu = Kit.Canvas("Menu").transform;
        Kit.Button(menu, "Solo", loader.BtnLoadSoloGame);
        Kit.Button(menu, "Multiplayer", loader.BtnLoadMultiplayerScene);
        Kit.Button(menu, "Settings", loader.BtnLoadSettingsScene);
        Kit.Button(menu, "Exit", loader.BtnExit);
    }
}
