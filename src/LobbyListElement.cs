/*
 * One lobby row in the list. InitData fills the texts, keeps the id and code, and shows the delete
 * button only when isMe is true. The row's join and delete handlers pass the stored lobbyId to
 * MyLobbyManager.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LobbyListElement : MonoBehaviour
{
    [SerializeField] public TextMeshProUGUI lobbyname;
    [SerializeField] public TextMeshProUGUI playersInside;
    [SerializeField] public TextMeshProUGUI mapName;
    [SerializeField] public TextMeshProUGUI gameModeText;
    [SerializeField] public GameObject DeleteLobbyButton;

    public bool isMine = false;

    public string lobbyId;
    public string lobbyCode;

    public void InitData(string lName, int plrIn, int maxPlayers, string mName, string lId, string lCode, bool isMe, string gMode)
    {
        lobbyname.text = lName;
        lobbyCode = lCode;
        // Shows occupancy as a count over the cap, e.g. 2/10.
        playersInside.text = plrIn + "/" + maxPlayers;
        mapName.text = mName;
        lobbyId = lId;
        lobbyCode = lCode;
        isMine = isMe;

        if (isMe == true)
        {
            DeleteLobbyButton.SetActive(true);
        }
        else
        {
            DeleteLobbyButton.SetActive(false);
        }

        gameModeText.text = gMode;
    }

    public void JoinLobby()
    {
        MyLobbyManager.Instance.JoinLobbyById(lobbyId);
    }

    public void DeleteLobby()
    {
        MyLobbyManager.Instance.DeleteLobbyById(lobbyId);
    }
}
