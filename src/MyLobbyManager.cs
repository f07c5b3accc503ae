/*
 * Singleton that drives the lobby screens. Start shows only the list window and records it as the
 * active frame. SwitchWindow hides whichever window was last recorded, then records and shows the
 * new one. List rows, the content window and the new-lobby form call through Instance to join,
 * leave, delete or create; these calls switch windows or log. The manager also holds the online
 * map assets that the new-lobby form filters by mode.
 */
using Baracuda.Monitoring;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MyLobbyManager : MonoBehaviour
{
    public static MyLobbyManager Instance { get; private set; }
    [SerializeField] public JoinLobbyWindow joinLobbyWindow;
    [SerializeField] public LobbyContentWindow lobbyContentWindow;
    [SerializeField] public LobbyListWindow lobbyListWindow;
    [SerializeField] public NewLobbyWindow newLobbyWindow;
    [SerializeField] public ErrorWindow errorWindow;

    [Header("Maps")]
    [SerializeField] public List<MultiplayerMapScriptableObject> onlineMaps = new List<MultiplayerMapScriptableObject>();
    GameObject previousActiveFrame;

    private void Awake()
    {
        // A second instance destroys only this component, not its GameObject, and still calls
        // StartMonitoring below.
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

    private void Start()
    {
        lobbyListWindow.gameObject.SetActive(true);
        joinLobbyWindow.gameObject.SetActive(false);
        lobbyContentWindow.gameObject.SetActive(false);
        errorWindow.gameObject.SetActive(false);
        newLobbyWindow.gameObject.SetActive(false);

        // SwitchWindow reads this, so it must not be called before Start has run.
        previousActiveFrame = lobbyListWindow.gameObject;
    }

    public void BtnBack()
    {
        // From the list, Back leaves the scene through SceneLoader; from the content window, it
        // returns to the list. In any other state it does nothing.
        if (lobbyListWindow.gameObject.activeSelf == true)
        {
            SceneLoader.Instance.BtnBack();
        }
        else if (lobbyContentWindow.gameObject.activeSelf == true)
        {
            SwitchWindow(lobbyListWindow.gameObject);
        }
    }

    public void JoinLobbyByCode(string code)
    {
        SwitchWindow(lobbyContentWindow.gameObject);
        Debug.Log("Join Lobby By CODE: " + code);
    }

    public void JoinLobbyById(string id)
    {
        SwitchWindow(lobbyContentWindow.gameObject);
        Debug.Log("Join Lobby By ID: " + id);
    }

    public void DeleteLobbyById(string id)
    {
        Debug.Log("Delete lobby: " + id);
    }

    public void SwitchWindow(GameObject _newWindow)
    {
        // Windows shown with SetActive directly, such as the new-lobby form, are never recorded,
        // so a later switch leaves them as they are.
        previousActiveFrame.SetActive(false);
        previousActiveFrame = _newWindow;
        previousActiveFrame.SetActive(true);
    }

    public void NewLobbyWindow()
    {
        newLobbyWindow.gameObject.SetActive(true);
    }

    public void LeaveLobby()
    {
        Debug.Log("Leaving the lobby");
    }

    public void CreateLobbyWindow()
    {
        newLobbyWindow.gameObject.SetActive(true);
    }

    public void CreateLobby(string _lobbyName, int _maxPlayers, bool isPrivate, string mapname, string gameMode)
    {
        // Hides the form; the lobby itself is only logged.
        newLobbyWindow.gameObject.SetActive(false);

        Debug.Log($"CreateLobby: Name-{_lobbyName} MaxPlayers-{_maxPlayers} Private-{isPrivate} Map-{mapname} Gamemode-{gameMode}");
    }
}
