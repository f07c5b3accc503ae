/*
 * Drives the solo map selection screen. Awake initializes GlobalData and reads the player's level,
 * then Start creates one MapDisplayElement per map asset and fills in its saved best stats.
 * Clicking an element calls UpdateSelected, which recolors the old and new entries and stores the
 * scene name. BtnLoadScene checks the level requirement, then loads that scene and records the map
 * id.
 */
using JetBrains.Annotations;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SoloGameManager : MonoBehaviour
{
    [SerializeField] public TextMeshProUGUI playerBestStatsText;
    [SerializeField] public MapDisplayElement mapDisplayPrefab;
    [SerializeField] public List<MapScriptableObject> maps = new List<MapScriptableObject>();
    [SerializeField] public GameObject listContent;
    [HideInInspector] public GameObject selectedMapElement;
    /// <summary>
    /// Holds the created elements in the same order as maps; UpdateSelected finds entries in it
    /// with IndexOf.
    /// </summary>
    private List<GameObject> mapDisplays = new List<GameObject>();
    private int playerLevel = 1;

    /// <summary>
    /// Stays null until a map is chosen, which is how BtnLoadScene tells that nothing was selected.
    /// </summary>
    public string SceneToLoad = null;

    [Header("Error Window")]
    [SerializeField] public ErrorWindow errorWindow;

    private void Awake()
    {
        Cursor.lockState = CursorLockMode.None;
        // GlobalData is initialized here, before Start and each MapDisplayElement.InitData read
        // its player data.
        GlobalData.Instance.InitData();
        playerLevel = GlobalData.Instance.playerData.PlayerLevel;
    }

    private void Start()
    {
        foreach (var map in maps)
        {
            var mapElement = Instantiate(mapDisplayPrefab.gameObject, listContent.transform);
            var mapData = SaveManager.Instance.GetMapData(map.mapId);
            string mapStats;
            // A map with no saved data shows zero time and zero kills.
            if (mapData == null)
            {
                mapStats = $"MAP: {map.mapName} \nLivetime: {0}МИН\nKills: {0}";
            }
            else
            {
                mapStats = $"MAP: {map.mapName} \nLivetime: {mapData.BestTime}min\nKills: {mapData.MaxKills}";
            }
            mapElement.GetComponent<MapDisplayElement>().InitData(map.mapId, map.mapSprite, map.mapDificulty.ToString(), mapStats, map.sceneName, map.requiredPlayerLevel, playerLevel, map.mapDificulty);
            mapDisplays.Add(mapElement);
        }
        GetPlayerStatsData();

    }
    public void UpdateSelected(GameObject _newElement)
    {
        // Clicking the element that is already selected changes nothing.
        if (_newElement != selectedMapElement)
        {
            if (selectedMapElement != null)
            {
                int _indexOfOldMap = mapDisplays.IndexOf(selectedMapElement);
                var normalColor = mapDisplays[_indexOfOldMap].GetComponent<MapDisplayElement>().normalColor;
                mapDisplays[_indexOfOldMap].GetComponent<MapDisplayElement>().foreground.color = normalColor;
            }
            // Locked maps can still be selected and get the locked color; the level check happens
            // only in BtnLoadScene.
            if (_newElement.GetComponent<MapDisplayElement>().isLocked)
            {
                int _indexOfNewMap = mapDisplays.IndexOf(_newElement);
                var lockedColor = mapDisplays[_indexOfNewMap].GetComponent<MapDisplayElement>().lockedCollor;
                mapDisplays[_indexOfNewMap].GetComponent<MapDisplayElement>().foreground.color = lockedColor;
            }
            else
            {
                int _indexOfNewMap = mapDisplays.IndexOf(_newElement);
                var sellectedColor = mapDisplays[_indexOfNewMap].GetComponent<MapDisplayElement>().sellectedColor;
                mapDisplays[_indexOfNewMap].GetComponent<MapDisplayElement>().foreground.color = sellectedColor;
            }
            selectedMapElement = _newElement;
            SceneToLoad = selectedMapElement.GetComponent<MapDisplayElement>().sceneName;
        }
    }

    public void BtnLoadScene()
    {
        if (SceneToLoad != null)
        {
            // Uses the level read in Awake; for example, a map that needs level 5 is refused for a
            // player at level 4.
            if (selectedMapElement.GetComponent<MapDisplayElement>().reqLevelToEnter > playerLevel)
            {
                errorWindow.ShowError("Low Level", "You must play more games to unlock this map.");
                return;
            }
            SceneManager.LoadScene(SceneToLoad);
            // LoadScene finishes on the next frame, so this assignment still runs before the new
            // scene starts.
            GlobalData.Instance.currentMapId = selectedMapElement.GetComponent<MapDisplayElement>().ID;
        }
        else
        {
            errorWindow.ShowError("ERROR", "Select map.");
        }
    }
    public void BtnBack()
    {
        SceneLoader.Instance.BtnBack();
    }

    void GetPlayerStatsData()
    {
        playerBestStatsText.text = GlobalData.Instance.GetHighestScoreOverall();
    }
}
