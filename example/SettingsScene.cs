using UnityEditor.Events;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Settings: a button that opens the settings window (volume, Save, Close), the error window it
/// reports to, and Back to the scene left.
/// </summary>
public static class SettingsScene
{
    public static void Build()
    {
        Transform screen = Kit.Canvas("Settings").transform;
        Button open = Kit.Button(screen, "Open");

        // SceneLoader lives in MainMenu and a scene file cannot point at another scene's object (a
        // saved call to a destroyed one does not run), so Back is bound now to SceneLoader.Instance.
        Button back = Kit.Button(screen, "Back");
        back.onClick.AddListener(SceneLoader.Instance.BtnBack);

        SettingsController window = Kit.Canvas("SettingsWindow", 2).gameObject.AddComponent<SettingsController>();
        window.volumeAmount = Kit.Text(window.transform, "VolumeAmount");
        window.volumeSlider = Kit.Slider(window.transform, "Volume", 100, 75);
        Kit.Button(window.transform, "Save", window.SaveSettings);
        Kit.Button(window.transform, "Close", window.CloseWindow);

        window.errorWindow = Kit.ErrorWindow();

        // The inspector's GameObject.SetActive with its box ticked: the window hides itself in Awake.
        UnityEventTools.AddBoolPersistentListener(open.onClick, window.gameObject.SetActive, true);
    }
}
