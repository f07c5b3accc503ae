using Baracuda.Monitoring;
using System.Linq;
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
    /// The level, and the most kills and the longest game over the saved maps, each named by its
    /// map id (zeros when no map is saved).
    /// </summary>
    public string GetHighestScoreOverall()
    {
        MapData topKills = playerData.mapData.OrderByDescending(m => m.MaxKills).FirstOrDefault() ?? new MapData();
        MapData longest = playerData.mapData.OrderByDescending(m => m.BestTime).FirstOrDefault() ?? new MapData();
        return $"Top level: {playerData.PlayerLevel}\n" +
            $"Top Kills: {topKills.MaxKills} in Map: {topKills.MapId}\n" +
            $"Longest Game: {longest.BestTime}min in Map: {longest.MapId}\n";
    }
    /// <summary>
    /// The current map's saved kills and time, zeros when it has none.
    /// </summary>
    public string GetHightScoreForMap()
    {
        MapData map = playerData.mapData.Find(m => m.MapId == currentMapId) ?? new MapData();
        return $"Kills: {map.MaxKills}\r\nLivetime: {map.BestTime}min";
    }
}
