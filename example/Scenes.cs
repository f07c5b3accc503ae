using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene names that SceneLoader and the map assets use, and the code that builds each one.
/// </summary>
public static class Scenes
{
    public const string MainMenu = "MainMenu";
    public const string SoloGame = "SoloGame";
    public const string Multiplayer = "Multiplayer";
    public const string Settings = "Settings";
    public const string Farmland = "Farmland";
    public const string Canyon = "Canyon";
    public const string Volcano = "Volcano";

    /// <summary>
    /// The ScriptableObject assets of the scene being played, for the `inspect` command.
    /// </summary>
    public static readonly List<ScriptableObject> Assets = new List<ScriptableObject>();

    public static void Register()
    {
        HostControls.RegisterScene(MainMenu, Fresh(MainMenuScene.Build));
        HostControls.RegisterScene(SoloGame, Fresh(SoloGameScene.Build));
        HostControls.RegisterScene(Multiplayer, Fresh(MultiplayerScene.Build));
        HostControls.RegisterScene(Settings, Fresh(SettingsScene.Build));
        HostControls.RegisterScene(Farmland, Fresh(MapScene.Build));
        HostControls.RegisterScene(Canyon, Fresh(MapScene.Build));
        HostControls.RegisterScene(Volcano, Fresh(MapScene.Build));
    }

    static System.Action Fresh(System.Action build)
    {
        return () =>
        {
            Assets.Clear();
            build();
        };
    }
}
