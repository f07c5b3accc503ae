/*
 * Each frame, after other objects have moved, turns this object toward the main camera and then
 * flips it 180 degrees so its front faces the viewer.
 */
using UnityEngine;

public class Billboard : MonoBehaviour
{
    private Camera mainCamera;

    void Start()
    {
        mainCamera = Camera.main;
    }

    void LateUpdate()
    {

        transform.LookAt(mainCamera.transform);


        transform.Rotate(0, 180, 0);
    }
}
