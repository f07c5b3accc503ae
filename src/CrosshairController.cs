/*
 * Each frame, takes the screen-centre hit from RaycastTarget. Only when the hit collider differs
 * from the previous one does it update the target panel: showing it with the enemy's name for an
 * Enemy, or hiding it otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class CrosshairController : MonoBehaviour
{


    [SerializeField] private CrosshairScriptableObject crosshair;
    private UI ui;
    [SerializeField] private Image image;

    public RaycastHit hit;

    private Collider lastCollider;

    private void Awake()
    {
        ui = FindObjectOfType<UI>();
    }

    private void Update()
    {
        hit = RaycastTarget.Instance.GetTarget();

        // Comparing with lastCollider keeps the panel from being set again every frame while the
        // aim stays on one object.
        if (hit.collider != lastCollider)
        {
            if (hit.collider != null && hit.collider.gameObject.GetComponent<Enemy>())
            {
                ui.targetInfoUI.SetEnabled(true);
                ui.targetInfoUI.SetText(hit.collider.gameObject.GetComponent<Enemy>().enemyName.text);
            }
            else
            {
                ui.targetInfoUI.SetEnabled(false);
            }
            lastCollider = hit.collider;
        }

    }
}
