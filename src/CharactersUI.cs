/*
 * Once on wake, writes the saved player name and, on a second line, the saved level into the
 * label.
 */
using TMPro;
using UnityEngine;

public class CharactersUI : MonoBehaviour
{
    [SerializeField] public TextMeshProUGUI playerName;
  
    void Awake()
    {
        playerName.text = $"{SaveManager.Instance.GetPlayerData().PlayerName}\n" +
            $"Max Level: {SaveManager.Instance.GetPlayerData().PlayerLevel}";
    }
}
