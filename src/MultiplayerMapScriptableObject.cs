/*
 * Asset describing one online map: its id, its game mode, the scene to load, and the name and
 * image shown for it.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Online Map", menuName = "Game/Maps/New Online Map")]
[System.Serializable]
public class MultiplayerMapScriptableObject : ScriptableObject
{
    [SerializeField] public int mapId;
    [SerializeField] public Base.OnlineGameMode gameMode;
    [SerializeField] public string sceneName;
    [SerializeField] public string mapName;
    [SerializeField] public Sprite mapSprite;
}
