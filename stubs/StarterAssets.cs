// Stand-in for Unity Starter Assets' FirstPersonController: a behaviour that the game turns off and
// on. The host's `move` command moves the player as this controller would while it is enabled.
using UnityEngine;

public class FirstPersonController : MonoBehaviour
{
}
