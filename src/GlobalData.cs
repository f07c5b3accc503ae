using Baracuda.Monitoring;
using UnityEngine;

/// <summary>
/// Persistent holder for the player name, current map and loaded player record; the first instance
/// wins.
/// </summary>
public class GlobalData : MonoBehaviour
{
    public string PlayerName;
    public int currentMapId;
    public static GlobalData Instance { get; private set; }

    public MyPlayerData playerData = new MyPlayerData();

    void Awake()
    {
        // A later duplicate removes only this component, not its GameObject.
        if (Instance != null && Instance != this)
        {
            Destroy(this);
        }
        else
        {
            Instance = this;
        }
        this.StartMonitoring();
    }

    public void InitData()
    {
        playerData = LoadData();
    }
    MyPlayerData LoadData()
    {
        return SaveManager.Instance.GetPlayerData();
    }

    /// <summary>
    /// Only the level comes from saved data; the kill count (233) and game length (14.7) are fixed
    /// values.
    /// </summary>
    public string GetHighestScoreOverall()
    {
        return $"Top level: {playerData.PlayerLevel}\n" +
            $"Top Kills: {200 + 33} in Map: MapName\n" +
            $"Longest Game: {10 + 4.7f}min in Map: MapName\n";
    }
    /// <summary>
    /// Returns fixed text; the map id is not consulted.
    /// </summary>
    public string GetHightScoreForMap()
    {
        return "Kills: 100\r\nLivetime: 15min\r\nWaves:15";
    }
}
