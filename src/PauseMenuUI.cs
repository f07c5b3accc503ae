/*
 * Toggles the pause menu. Showing it frees the cursor, disables the first-person controller and
 * pauses the game manager; hiding it reverses each of those steps. The menu hides itself in Awake,
 * so it starts closed, and ResumeGame runs the same toggle.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseMenuUI : MonoBehaviour
{
    private GManager gManager;
    FirstPersonController firstPersonController;
    private void Awake()
    {
        // The rest of Awake still runs after the object deactivates itself, so both references are
        // found.
        this.gameObject.SetActive(false);
        firstPersonController = FindAnyObjectByType<FirstPersonController>();
        gManager=FindAnyObjectByType<GManager>();
    }
    public void ShowPauseMenu()
    {
        // The menu's own active state serves as the pause flag, so a second call takes this branch
        // and undoes the first.
        if (this.gameObject.activeSelf)
        {
            Cursor.lockState = CursorLockMode.Locked;
            firstPersonController.enabled = true;
            gManager.SetPause(false);
            this.gameObject.SetActive(false);
            return;
        }
        Cursor.lockState = CursorLockMode.None;
        firstPersonController.enabled = false;
        gManager.SetPause(true);
        this.gameObject.SetActive(true);
    }
    public void GoToMainMenu()
    {
        SceneLoader.Instance.LoadMainScene();
    }
    public void ResumeGame()
    {
        ShowPauseMenu();
    }
}
