using UnityEngine;

/// <summary>
/// Holds no behaviour; MyLobbyManager only toggles its GameObject.
/// </summary>
public class JoinLobbyWindow : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
