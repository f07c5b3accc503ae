using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Empty component.
/// </summary>
public class CharacterListUI : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
