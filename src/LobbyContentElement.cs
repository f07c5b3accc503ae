/*
 * One player row in the lobby view. LobbyContentWindow instantiates it and calls InitData, which
 * sets only the name; the images and sprites are exposed to the Inspector.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LobbyContentElement : MonoBehaviour
{
    [SerializeField] public Image playerPicture;
    [SerializeField] public TextMeshProUGUI playerName;
    [SerializeField] public Image ownerStatusImage;
    [SerializeField] public Image talkingStatusIcon;
    [SerializeField] public Image readyStateIcon;

    [Header("Elements")]
    [SerializeField] public Sprite defaultPlayerIcon;
    [SerializeField] public Sprite readyIcon;
    [SerializeField] public Sprite notReadyIcon;
    [SerializeField] public Sprite isTalkingIcon;
    [SerializeField] public Sprite isNotTalkingIcon;

    public void InitData(string plrName)
    {
        playerName.text = plrName;
    }
}
