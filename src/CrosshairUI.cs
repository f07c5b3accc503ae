/*
 * Empty component; WeaponSystem destroys and re-creates the crosshair objects under its transform.
 */
using UnityEngine;

public class CrosshairUI : MonoBehaviour
{
    
}
