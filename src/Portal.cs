/*
 * Holds a portal's spawn point, minimap icon and end point transforms, set in the Inspector.
 */
using UnityEngine;

public class Portal : MonoBehaviour
{
    [SerializeField] public Transform spawnPoint;
    [SerializeField] public Transform minimapIcon;
    [SerializeField] public Transform endPoint;
}
