/*
 * Shows the current lobby's player rows and rebuilds them on a countdown. Update lowers
 * currentTime each frame and, at zero, calls RefreshLobbyContent, which resets the timer, destroys
 * the old rows and spawns six rows with random names. The window also flips the local ready flag
 * together with its button sprite. Back asks MyLobbyManager to leave and switches to the list
 * window.
 */
using System;
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UI;

public class LobbyContentWindow : MonoBehaviour
{
    [SerializeField] public LobbyContentElement LobbyContentElement;
    [SerializeField] public Transform contentElement;
    [SerializeField] public TextMeshProUGUI refreshCountdown;
    [SerializeField] public TextMeshProUGUI title;
    [SerializeField] public Image StartGameButton;
    [SerializeField] public Image readyCheckButton;

    [Header("Base Elements")]
    [SerializeField] public Sprite readyIcon;
    [SerializeField] public Sprite notReadyIcon;


    bool imReady = false;

    public float totalTime = 10f;
    private float currentTime;

    // Update is called once per frame
    void Update()
    {
        if (currentTime > 0)
        {
            currentTime -= Time.deltaTime;
            UpdateTimerText();
        }
        else
        {
            RefreshLobbyContent();
            currentTime = totalTime;
        }
    }

    private void Start()
    {
        RefreshLobbyContent();

        // imReady is false at start, so the button begins with the not-ready sprite.
        if (imReady == true)
        {
            readyCheckButton.sprite = readyIcon;
        }
        else
        {
            readyCheckButton.sprite = notReadyIcon;
        }
    }

    private void UpdateTimerText()
    {
        // Flooring plus the 00 format shows 9.7 seconds as "09 sec".
        int seconds = Mathf.FloorToInt(currentTime);

        string timerText = string.Format("{0:00}", seconds);

        if (refreshCountdown != null)
        {
            refreshCountdown.text = timerText + " sec";
        }
    }

    public void RefreshLobbyContent()
    {
        currentTime = totalTime;

        if (contentElement.childCount > 0)
        {
            foreach (Transform transf in contentElement)
            {
                // Destroy takes effect at the end of the frame, so old rows still exist while the
                // new ones are added in this call.
                Destroy(transf.gameObject);
            }
        }

        for (int i = 0; i < 6; i++)
        {
            // The integer Range excludes its upper bound, so names run from MyPlayer10 to
            // MyPlayer98.
            int randomName = UnityEngine.Random.Range(10, 99);

            Instantiate(LobbyContentElement.gameObject, contentElement).GetComponent<LobbyContentElement>().InitData($"MyPlayer{randomName}");
        }
    }

    public void Back()
    {
        MyLobbyManager.Instance.LeaveLobby();
        MyLobbyManager.Instance.SwitchWindow(MyLobbyManager.Instance.lobbyListWindow.gameObject);
    }

    public void StartGame()
    {
        Debug.Log($"Start the game");
    }

    public void ReadyCheck()
    {
        // Flag and sprite change together, so the button always matches imReady.
        if (imReady == true)
        {
            imReady = false;
            readyCheckButton.sprite = notReadyIcon;
        }
        else
        {
            imReady = true;
            readyCheckButton.sprite = readyIcon;
        }
    }
}
