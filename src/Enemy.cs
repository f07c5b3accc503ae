/*
 * Tracks an enemy's health from its EnemyScriptableObject, updating a slider and gradient-coloured
 * fill and spawning a damage popup on each non-lethal hit. A lethal hit calls Die, which gives the
 * player XP and a kill, plays the death animation, drops loot and destroys the object after five
 * seconds; isDead then blocks later hits.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;


public class Enemy : MonoBehaviour 
{

    private float maxHealth = 100;
    private float health = 100;
    
    private bool isDead;
  
    
    [SerializeField]
    public Transform minimapIconPosition;
    [SerializeField]
    public EnemyScriptableObject enemyObject;

    [SerializeField] 
    public Slider healthBar;
    [SerializeField]
    public Image healthBarFill;
    [SerializeField]
    public TextMeshProUGUI enemyName;
    
    
    [SerializeField]
    public Gradient healthColor;

    [Header("Damage Popup")]
    [SerializeField]
    public Transform popupPrefab;
    [SerializeField]
    public Transform popupSpawnLocation;
    
    AnimationsController animationsController;
    private EnemyAI enemyAI;
    
    private GManager gManager;

    private void Awake()
    {
        // enemyObject must be assigned before Awake, and health starts full at the asset's
        // MaxHealth.
        maxHealth = enemyObject.MaxHealth;
        enemyName.text = enemyObject.EnemyName;
        health = maxHealth;
        animationsController = GetComponent<AnimationsController>();
        enemyAI = GetComponent<EnemyAI>();
        
        gManager = FindAnyObjectByType<GManager>();
        Instantiate(enemyObject.minimapIcon, minimapIconPosition);
        SetSliderValues();
    }

    

    public void TakeDamage(float damage)
    {
        if(isDead) return;
        // The comparison is strict, so damage equal to the remaining health kills: 30 damage at 30
        // health goes to Die, not to a popup.
        if(damage < health)
        {
           health -= damage;
           ChangeHealth();
           
           var popup = Instantiate(popupPrefab, popupSpawnLocation.position, popupSpawnLocation.rotation);
           popup.GetComponent<DamagePopupController>().Setup(damage);
        }
        else if(damage >= health)
        {
           Die();
           // These flags are set whatever Die did, so any later TakeDamage returns at once.
           isDead = true;
           enemyAI.isAlive = false;
        }

    }

    private void Die()
    {
        MyPlayer player = FindAnyObjectByType<MyPlayer>();
        BoxCollider boxCollider = GetComponent<BoxCollider>();
        CapsuleCollider capsuleCollider = GetComponent<CapsuleCollider>();
        if(player != null)
        {
           // Both colliders are shrunk rather than removed while the body remains through its
           // five-second destroy delay.
           boxCollider.size = new Vector3(0.1f,0.1f,0.1f);
           capsuleCollider.height = 0.1f;
           
           player.GainXP(enemyObject.expirienceGain);
           animationsController.DieAnimation();
           gManager.AddKill(enemyObject.killCount);
           LootManager lootManager = GetComponent<LootManager>();
           healthBar.gameObject.SetActive(false);
           lootManager.DropItems();
          
         
           Destroy(gameObject,5);
        }
    }

    private void ChangeHealth()
    {
        healthBar.value = health;
        // health / maxHealth picks the gradient point, so 25 of 100 evaluates the colour at 0.25.
        healthBarFill.color = healthColor.Evaluate(health / maxHealth);
    }

    private void SetSliderValues()
    {
        healthBar.maxValue = maxHealth;
        healthBar.value = health;
        healthBarFill.color = healthColor.Evaluate(health / maxHealth);
    }
    

    



}
