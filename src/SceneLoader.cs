/*
 * A singleton holding inspector-set scene names and the button handlers that load them. The solo,
 * multiplayer and settings loads first record the active scene's name so BtnBack can return to it
 * asynchronously. LoadMainScene loads synchronously and records nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    [SerializeField] public string LoginScene;
    [SerializeField] public string MainScene;
    [SerializeField] public string SoloGameScene;
    [SerializeField] public string MultiplayerScene;
    [SerializeField] public string SettingsScene;


    string previousScene;
    public static SceneLoader Instance { get; private set; }
   
    void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(this);
            return;
        }
        Instance = this; 
    }

    public void LoadMainScene()
    {
        SceneManager.LoadScene(MainScene);

    }

    public void BtnLoadSoloGame()
    {
        Debug.Log("Fastreload enable yes");
        previousScene = SceneManager.GetActiveScene().name;
        SceneManager.LoadSceneAsync(SoloGameScene);
    }
    public void BtnLoadMultiplayerScene()
    {
        previousScene = SceneManager.GetActiveScene().name;
        SceneManager.LoadSceneAsync(MultiplayerScene);
    }

    public void BtnLoadSettingsScene()
    {
        previousScene = SceneManager.GetActiveScene().name;
        SceneManager.LoadSceneAsync(SettingsScene);
    }

    public void BtnBack()
    {
        // Loads whichever scene the last of the three Btn loads recorded.
        SceneManager.LoadSceneAsync(previousScene);
    }

    public void BtnExit()
    {
        // Application.Quit does nothing in the editor; it only closes a built player.
        Application.Quit();
    }
}
