/*
 * Sets a single text label and shows or hides the whole object.
 */
using TMPro;
using UnityEngine;

public class TargetInfoUI : MonoBehaviour
{
    [SerializeField]
    public TextMeshProUGUI text;

    public void SetText(string _text)
    {
        text.text = _text;
    }
    public void SetEnabled(bool check)
    {
        gameObject.SetActive(check);
    }
}
