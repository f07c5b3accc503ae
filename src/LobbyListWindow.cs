/*
 * Fills the lobby list with five rows and rebuilds it on a countdown. Update counts currentTime
 * down and calls RefreshList at zero; RefreshList resets the timer, clears the old rows and adds
 * rows with random ids and codes. Every third or later row logic lives in RefreshList, while
 * joining by code goes to MyLobbyManager.
 */
using TMPro;
using UnityEngine;

public class LobbyListWindow : MonoBehaviour
{
    [SerializeField] public Transform ListContent;
    [SerializeField] public LobbyListElement listElementPrefab;
    [SerializeField] public TextMeshProUGUI refreshTimerText;

    public float totalTime = 10f;
    private float currentTime;

    // Start is called before the first frame update
    void Start()
    {
        RefreshList();
    }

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
            RefreshList();
            currentTime = totalTime;
        }
    }

    private void UpdateTimerText()
    {
        int seconds = Mathf.FloorToInt(currentTime);

        string timerText = string.Format("{0:00}", seconds);

        if (refreshTimerText != null)
        {
            refreshTimerText.text = timerText + " sec";
        }
    }


    public void RefreshList()
    {
        currentTime = totalTime;
        // Drawn once per refresh, so all five names share the same random number.
        int randomName = Random.Range(10, 99);

        if (ListContent.childCount > 0)
        {
            foreach (Transform transf in ListContent)
            {
                Destroy(transf.gameObject);
            }
        }

        for (int i = 0; i < 5; i++)
        {
            bool isMine = false;

            // Rows 1 and 3 are marked as the user's, so only they show the delete button.
            if (i % 2 == 0)
            {
                isMine = false;
            }
            else
            {
                isMine = true;
            }


            // The integer Range excludes its maximum, so codes run from 1234 to 9998 and ids from
            // 99 to 998.
            int lobbyCode = Random.Range(1234, 9999);
            int lobbyId = Random.Range(99, 999);
            string testmode = "TestGameMode";
            GameObject listElement = Instantiate(listElementPrefab.gameObject, ListContent);
            // Integer arithmetic: with randomName 40 and i 3 the name is "LobbyName:60", and row 0
            // is always "LobbyName:0".
            listElement.GetComponent<LobbyListElement>().InitData("LobbyName:" + (randomName * i) / 2, 2, 10, "MapName:" + i, lobbyId.ToString(), lobbyCode.ToString(), isMine, testmode);
        }
    }

    public void JoinLobbyByCode()
    {
        // Always passes the fixed code "123".
        MyLobbyManager.Instance.JoinLobbyByCode("123");
    }
}
