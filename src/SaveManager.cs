/*
 * A singleton that keeps one player record in a binary file. The file holds a name string, a level
 * int and a map count, then for each map an id int, a kills int and a time float. MyPlayerData
 * holds the name, level and list of MapData, and its CheckMapData keeps one entry per map id by
 * overwriting a match. Reads and writes must follow the same field order, because the file carries
 * no field names.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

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
    /// Reads the saved record on each call, so callers each get their own instance; with no save
    /// file it is a new record with name "PlayerOne" and level 1.
    /// </summary>
    public MyPlayerData GetPlayerData()
    {
        string path = Path.Combine(PlayerSavePath, PlayerSaveFilename);
        if (!File.Exists(path))
        {
            _myPlayerData = new MyPlayerData("PlayerOne", 1);
            return _myPlayerData;
        }
        using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
        {
            // Reads in the same order SavePlayerData writes: name, then level, then map count.
            _myPlayerData = new MyPlayerData(reader.ReadString(), reader.ReadInt32());
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                // C# evaluates arguments left to right, so id, kills and time are read in the
                // order they were written.
                _myPlayerData.mapData.Add(new MapData(reader.ReadInt32(), reader.ReadInt32(), reader.ReadSingle()));
            }
        }
        return _myPlayerData;
    }

    /// <summary>
    /// Writes name, level and each map's record, merged into the saved ones so other maps' records
    /// stay.
    /// </summary>
    public void SavePlayerData(MyPlayerData _data)
    {
        // A fresh read of the file, so maps missing from _data keep their saved entries.
        MyPlayerData saved = GetPlayerData();
        foreach (MapData m in _data.mapData)
        {
            saved.CheckMapData(m);
        }
        // File.Create replaces any existing file, so the whole record is written out again each
        // time.
        using (BinaryWriter writer = new BinaryWriter(File.Create(Path.Combine(PlayerSavePath, PlayerSaveFilename))))
        {
            // Name and level come from _data, not from the saved file.
            writer.Write(_data.PlayerName);
            writer.Write(_data.PlayerLevel);
            writer.Write(saved.mapData.Count);
            foreach (MapData m in saved.mapData)
            {
                writer.Write(m.MapId);
                writer.Write(m.MaxKills);
                writer.Write(m.BestTime);
            }
        }
    }
    /// <summary>
    /// The saved record of that map, or null for a map never played.
    /// </summary>
    public MapData GetMapData(int mapId)
    {
        return GetPlayerData().mapData.Find(m => m.MapId == mapId);
    }
}
public class MyPlayerData
{
    public string PlayerName;

    // for Level
    public int PlayerLevel = 1;
    /// <summary>
    /// Starts empty; GetPlayerData and CheckMapData append to it.
    /// </summary>
    public List<MapData> mapData = new List<MapData>();

    public MyPlayerData() { }

    public MyPlayerData(string name, int level)
    {
        PlayerName = name;
        PlayerLevel = level;
    }
    public MyPlayerData(string name, int level, MapData _mapData)
    {
        PlayerName = name;
        PlayerLevel = level;
        CheckMapData(_mapData);
    }

    /// <summary>
    /// Overwrites the match rather than keeping the larger value. For example, saved kills of 20
    /// followed by new kills of 5 leaves 5. With no match, the record is added as is.
    /// </summary>
    public void CheckMapData(MapData _data)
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
    /// <summary>
    /// Written and read as a 4-byte float.
    /// </summary>
    public float BestTime;

    public MapData() { }
    public MapData(int id, int kills, float bestTime)
    {
        MapId = id;
        MaxKills = kills;
        BestTime = bestTime;
    }
}
