/*
 * One entry in the solo map list. SoloGameManager creates it and fills it through InitData, and
 * the entry reports clicks back through MakeSelected so the manager can recolor it and remember
 * its scene. The entry tints the difficulty label by difficulty and shows a lock overlay when the
 * player's level is below the map's requirement.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MapDisplayElement : MonoBehaviour
{
    [Header("Elements")]
    [SerializeField] public Color sellectedColor;
    [SerializeField] public Color normalColor;
    [SerializeField] public Color lockedCollor;
    [SerializeField] public Image mapImage;
    [SerializeField] public Image background;
    [SerializeField] public Image foreground;
    [SerializeField] public Image lockedImage;
    [SerializeField] public TextMeshProUGUI mapDifficulty;
    [SerializeField] public TextMeshProUGUI playerScore;
    [SerializeField] public TextMeshProUGUI requiredLevel;
    public bool selected = false;
    /// <summary>
    /// Set to true only by InitData; SoloGameManager reads it to choose the locked color.
    /// </summary>
    public bool isLocked;
    [HideInInspector] public string sceneName;
    public int reqLevelToEnter;
    public int ID;
    SoloGameManager sceneManager;

    [Header("Diff Color")]
    [SerializeField] public Color easyDiffColor;
    [SerializeField] public Color mediumDifColor;
    [SerializeField] public Color hardDiffColor;
    [SerializeField] public Color hellDiffColor;
    [SerializeField] public Gradient reqLevelColorGradient;

    private void Awake()
    {
        sceneManager = FindAnyObjectByType<SoloGameManager>();
    }

    public void InitData(int id, Sprite _img, string mDiff, string playerStats, string scName, int _reqLevel, int playerLevel, Base.MapDificulty mDiffType)
    {
        ID = id;
        mapImage.sprite = _img;
        // A difficulty value outside the four cases leaves the label's text and color as they were
        // in the prefab.
        switch (mDiffType)
        {
            case Base.MapDificulty.Easy:
                mapDifficulty.text = mDiff;
                mapDifficulty.color = easyDiffColor;
                break;
            case Base.MapDificulty.Medium:
                mapDifficulty.text = mDiff;
                mapDifficulty.color = mediumDifColor;
                break;
            case Base.MapDificulty.Hard:
                mapDifficulty.text = mDiff;
                mapDifficulty.color = hardDiffColor;
                break;
            case Base.MapDificulty.Hell:
                mapDifficulty.text = mDiff;
                mapDifficulty.color = hellDiffColor;
                break;
        }
        sceneName = scName;
        // The comparison is strict: level 2 against a requirement of 3 locks the map, while level
        // 3 unlocks it.
        if (playerLevel < _reqLevel)
        {
            lockedImage.gameObject.SetActive(true);
            playerScore.text = "LOCKED";
            isLocked = true;
        }
        else
        {
            lockedImage.gameObject.SetActive(false);
            playerScore.text = playerStats;
        }
        // Reads the level from GlobalData, not from the playerLevel argument, so the color follows
        // the stored level.
        int leveToColor = GlobalData.Instance.playerData.PlayerLevel;
        // The ratio sets the point on the gradient; for example, level 3 against a requirement of
        // 6 reads the gradient at 0.5.
        requiredLevel.color = reqLevelColorGradient.Evaluate((float)leveToColor / _reqLevel);
        requiredLevel.text = $"Required level: {_reqLevel}";
        reqLevelToEnter = _reqLevel;

    }
    public void MakeSelected()
    {
        sceneManager.UpdateSelected(this.gameObject);
    }
    public void RemoveSelected()
    {

    }
}
