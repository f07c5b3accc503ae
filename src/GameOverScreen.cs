/*
 * The end-of-game panel, hidden on wake. InitData must run before ChangeState(true), which shows
 * the panel with the stored reason, frees the cursor, and saves the player's level plus this map's
 * kills and days alive through SaveManager. PlayAgain reloads the current scene with the cursor
 * locked, and Exit loads the solo game scene.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOverScreen : MonoBehaviour
{
    [SerializeField] public TextMeshProUGUI currentStats;
    [SerializeField] public TextMeshProUGUI bestStats;
    [SerializeField] public TextMeshProUGUI title;

    string reasonForGO;
    MyPlayer player;
    GManager manager;


    void Awake()
    {
        // The panel never carries MyPlayer, so the player is found in the scene.
        player = FindAnyObjectByType<MyPlayer>();
        manager = FindAnyObjectByType<GManager>();
        gameObject.SetActive(false);
    }

    public void InitData(string _currentStats, string reason)
    {
        currentStats.text = _currentStats;
        // Read from GlobalData's loaded copy, so it shows the best scores from before this game is
        // saved.
        bestStats.text = GlobalData.Instance.GetHightScoreForMap();
        reasonForGO = reason;
    }

    public void ChangeState(bool state)
    {
        // Passing false does nothing; the panel is only ever shown here.
        if (state)
        {
            Cursor.lockState = CursorLockMode.None;
            title.text = $"Game Over - {reasonForGO}";

            Cursor.lockState = CursorLockMode.None;
            gameObject.SetActive(state);

            // daysAlive is stored as BestTime for the current map.
            MapData _data = new MapData(GlobalData.Instance.currentMapId, manager.kills, manager.daysAlive);
            MyPlayerData _playerData = new MyPlayerData(GlobalData.Instance.PlayerName, player.PlayerLevel, _data);
            // SaveManager merges this record into the saved maps, and a matching map's kills and
            // time are replaced by this game's values.
            SaveManager.Instance.SavePlayerData(_playerData);
        }

    }

    public void PlayAgain()
    {
        Cursor.lockState = CursorLockMode.Locked;



        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    public void Exit()
    {
        SceneManager.LoadScene(SceneLoader.Instance.SoloGameScene);
    }
}
