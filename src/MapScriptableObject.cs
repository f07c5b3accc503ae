/*
 * Data for one solo map. mapId keys the saved stats and GlobalData.currentMapId, and
 * requiredPlayerLevel is compared with the player's level to lock the entry.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Map", menuName = "Game/Maps/New Map")]
[System.Serializable]
public class MapScriptableObject : ScriptableObject
{
    [SerializeField] public int mapId;
    [SerializeField] public string sceneName;
    [SerializeField] public string mapName;
    [SerializeField] public Sprite mapSprite;
    [SerializeField] public Base.MapDificulty mapDificulty;
    [SerializeField] public int requiredPlayerLevel = 1;
}
