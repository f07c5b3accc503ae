using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Singleton that hands out player and map records.
/// </summary>
public class SaveManager : MonoBehaviour
{
    public static SaveManager Instance { get; private set; }

    MyPlayerData _myPlayerData;
    [SerializeField] public string PlayerSavePath;
    [SerializeField] public string PlayerSaveFilename = "MyPlayerData.bin";


    void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(this);
            return;
        }
        Instance = this;
    }

    /// <summary>
    /// Builds a new record on each call, so callers each get their own instance with name
    /// "PlayerOne" and level 1.
    /// </summary>
    public MyPlayerData GetPlayerData()
    {
        _myPlayerData = new MyPlayerData("PlayerOne", 1);
        return _myPlayerData;
    }

    public void SavePlayerData(MyPlayerData _data)
    {

    }
    /// <summary>
    /// Always returns 100 kills and 10.2 time for whatever id is passed.
    /// </summary>
    public MapData GetMapData(int mapId)
    {
        return new MapData(mapId, 100, 10.2f);
    }
}
/// <summary>
/// Player record keeping one MapData per map id.
/// </summary>
public class MyPlayerData
{
    public string PlayerName;

    // for Level
    public int PlayerLevel = 1;
    public List<MapData> mapData = new List<MapData>();

    public MyPlayerData() { }

    public MyPlayerData(string name, int level)
    {
        PlayerName = name;
        PlayerLevel = level;
    }
    /// <summary>
    /// Merges the given map result into mapData right away.
    /// </summary>
    public MyPlayerData(string name, int level, MapData _mapData)
    {
        PlayerName = name;
        PlayerLevel = level;
        CheckMapData(_mapData);
    }

    /// <summary>
    /// Replaces kills and time of an entry with the same MapId, else appends; values are
    /// overwritten, not compared against older bests.
    /// </summary>
    void CheckMapData(MapData _data)
    {
        bool isFound = false;
        foreach (MapData m in mapData)
        {
            if (m.MapId == _data.MapId)
            {
                m.MaxKills = _data.MaxKills;
                m.BestTime = _data.BestTime;
                isFound = true;
                break;
            }
        }

        if (!isFound) { 
            mapData.Add(_data); 
        }
    }
}

public class MapData
{
    public int MapId;
    public int MaxKills;
    public float BestTime;

    public MapData() { }
    public MapData(int id, int kills, float bestTime)
    {
        MapId = id;
        MaxKills = kills;
        BestTime = bestTime;
    }
}
