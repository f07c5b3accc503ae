/*
 * A singleton that casts a ray every frame from the centre of the main camera's view, against all
 * layers except those in layerMask, and keeps the hit for GetTarget.
 */
using UnityEngine;

public class RaycastTarget : MonoBehaviour
{
    [SerializeField] public LayerMask layerMask;
    

    private Camera cam;
    /// <summary>
    /// Viewport coordinates (0.5, 0.5) are the centre of the screen.
    /// </summary>
    private Vector3 rayOrigin = new Vector3(.5f, .5f, 0f);
    private Ray ray;
    private RaycastHit hit;


    public static RaycastTarget Instance { get; private set; }
    void Awake()
    {
        if (Instance != null && Instance != this)
        {
            Destroy(this);
        }
        else
        {
            Instance = this;
        }
        cam = Camera.main;
    }

    void Update()
    {
        ray = cam.ViewportPointToRay(rayOrigin);
        // ~layerMask inverts the mask, so the layers picked in the inspector are the ones skipped.
        if (Physics.Raycast(ray, out hit, float.PositiveInfinity,~layerMask))
        {
            Debug.DrawLine(ray.origin, hit.point, Color.green);
        }

    }

    public RaycastHit GetTarget()
    {
        return hit;
    }
}
