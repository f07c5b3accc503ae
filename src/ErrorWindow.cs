/*
 * A message panel that is hidden on wake. ShowError fills in the title and message, raises its
 * canvas one sorting order above the highest canvas found, and then shows itself. HideError hides
 * it again.
 */
using TMPro;
using UnityEngine;


public class ErrorWindow : MonoBehaviour
{
    [SerializeField] public Canvas canvas;
    [SerializeField] public TextMeshProUGUI titleText;
    [SerializeField] public TextMeshProUGUI messageText;


    void Awake()
    {
        gameObject.SetActive(false);
    }

    public void ShowError(string title,string message)
    {
        int maxOrder = FindMaxSortingOrder();
        canvas.sortingOrder = maxOrder + 1;
        titleText.text = title;
        messageText.text = message;
        gameObject.SetActive(true);
    }

    public void HideError()
    {
        gameObject.SetActive(false);
    }

    int FindMaxSortingOrder()
    {
        Canvas[] allCanvases = GameObject.FindObjectsOfType<Canvas>();
        // Starting at int.MinValue means any canvas wins. With canvases at orders 0 and 5, this
        // returns 5 and the window gets 6.
        int maxOrder = int.MinValue;
        foreach (var c in allCanvases)
        {
            if (c.sortingOrder > maxOrder)
            {
                maxOrder = c.sortingOrder;
            }
        }
        return maxOrder;
    }
}
