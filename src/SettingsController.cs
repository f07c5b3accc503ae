/*
 * A settings panel, hidden on wake, that copies the volume slider value into its label every
 * frame. CloseWindow hides the panel only after SaveSettings has run; otherwise it opens the error
 * window asking the player to save.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SettingsController : MonoBehaviour
{
    [Header("Error")]
    [SerializeField] public ErrorWindow errorWindow;

    [Header("Volume")]
    [SerializeField] public TextMeshProUGUI volumeAmount;
    [SerializeField] public Slider volumeSlider;

    [Header("Graphics")]
    [SerializeField] public int debugScale = 1;

    /// <summary>
    /// Starts true, so closing before any save always shows the error. Once SaveSettings runs,
    /// nothing sets it back to true.
    /// </summary>
    bool hasUnsavedChanges = true;

    void Awake()
    {
        gameObject.SetActive(false);
    }
    void Update()
    {
        volumeAmount.text = volumeSlider.value.ToString();
    }
    public void SaveSettings()
    {
        hasUnsavedChanges = false;
    }

 

    
        
    public void CloseWindow()
    {
        if (hasUnsavedChanges)
        {
            errorWindow.ShowError("Unsaved changes!", "Save your changes, then you can close this window.");
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}
