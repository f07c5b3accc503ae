/*
 * Adds a constant downward force to the Rigidbody on each physics step while a short sphere sweep
 * from groundCheck hits nothing on groundLayer; the gizmo draws that sphere in the editor.
 */
using UnityEngine;

public class ApplyGravity : MonoBehaviour {
    [SerializeField] private float _gravity = -9.81f;    
    [SerializeField]
    public Transform groundCheck;
    [SerializeField]
    public  LayerMask groundLayer;
    public float sphereRadius = 0.05f;
    public float maxDistance = 0.05f;

    private RaycastHit hit;
    private Rigidbody rb;

    private void Awake() {
        rb = GetComponent<Rigidbody>();
    }
    private void FixedUpdate() {
        if(GroundCheck() == false)
        {
           // AddForce uses the default Force mode, so the resulting acceleration is _gravity
           // divided by mass, for example -4.905 for a 2 kg body.
           rb.AddForce(new Vector3(0,_gravity,0));
        }
    }

    private bool GroundCheck() {
        // The sphere is swept downward for maxDistance against groundLayer.
        if(Physics.SphereCast(groundCheck.position,sphereRadius,Vector3.down,out hit,maxDistance,groundLayer)) {
            return true;
        }
        else {
            return false;
        }
    }

    private void OnDrawGizmos() {
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(groundCheck.position, sphereRadius);
    }
}
