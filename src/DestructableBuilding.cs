/*
 * A building that starts with 200 health. Its attackPoint is drawn as a blue sphere gizmo in the
 * editor. TakeDamage lowers health, and at zero or below it tells GManager to remove this id and
 * destroys the object. Each frame, the remaining health share chooses which of three stage objects
 * is visible.
 */
using UnityEngine;

public class DestructableBuilding : MonoBehaviour
{
    [SerializeField] public Transform attackPoint;
    [SerializeField] public int id;
    float health;
    float maxHealth = 200f;

    [Header("Health Stages")]
    [SerializeField] public GameObject fullHealthPrefab;
    [SerializeField] public GameObject halfHealthPrefab;
    [SerializeField] public GameObject lowHealthPrefab;


    GManager gameManager;
    
    private void Awake()
    {
        gameManager = FindAnyObjectByType<GManager>();
        health = maxHealth;
        fullHealthPrefab.SetActive(true);
        halfHealthPrefab.SetActive(false);
        lowHealthPrefab.SetActive(false);

    }
    private void Update()
    {
        ManagePrefabs();
    }
    public void TakeDamage(float dmg)
    {
        health -= dmg;
        if (health <= 0)
        {
            // GManager is told before Destroy, which only takes effect at the end of the frame.
            gameManager.RemoveBuilding(id);
            Destroy(gameObject);
        }

    }

    private void OnDrawGizmos()
    {
        Gizmos.color = Color.blue;
        Gizmos.DrawWireSphere(attackPoint.position, 0.2f);
    }

    void ManagePrefabs()
    {
        // For example, 150 of 200 gives 75 (full stage), 100 gives 50 (half), and 40 gives 20
        // (low). A value between 32 and 33 meets the middle branch first, because it is tested
        // earlier. At 0 or below, no branch runs and the last stage stays.
        float hpPercentage = (health / maxHealth) * 100;

        if (hpPercentage <= 100 && hpPercentage > 66)
        {
            fullHealthPrefab.SetActive(true);
            halfHealthPrefab.SetActive(false);
            lowHealthPrefab.SetActive(false);
        }
        else if (hpPercentage <= 66 && hpPercentage > 32)
        {
            fullHealthPrefab.SetActive(false);
            halfHealthPrefab.SetActive(true);
            lowHealthPrefab.SetActive(false);
        }
        else if (hpPercentage <= 33 && hpPercentage > 0)
        {
            fullHealthPrefab.SetActive(false);
            halfHealthPrefab.SetActive(false);
            lowHealthPrefab.SetActive(true);
        }
    }
}
