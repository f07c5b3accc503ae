/*
 * Spins the object around its local Y axis by rotationSpeed degrees per second.
 */
using UnityEngine;

public class RotateGameObject : MonoBehaviour
{
    [SerializeField] public float rotationSpeed;
   

    void Update()
    {
        transform.Rotate(0f, rotationSpeed * Time.deltaTime, 0f);
    }
}
