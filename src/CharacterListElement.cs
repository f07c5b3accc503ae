using TMPro;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Empty component.
/// </summary>
public class CharacterListElement : MonoBehaviour
{
    void Start()
    {
        
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
