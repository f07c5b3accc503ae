/*
 * Asset holding one enemy type's tuning, created from the Game/Enemy menu. EnemyAI reads its
 * ranges, walk and run modifiers and damage from here.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Enemy", menuName = "Game/Enemy/New Enemy")]
public class EnemyScriptableObject : ScriptableObject
{
    [SerializeField] public string EnemyName;
    [SerializeField] public Base.EnemyAgression enemyAgression;
    [SerializeField] public GameObject minimapIcon;
    [SerializeField] public int killCount = 1;
    [SerializeField] public float detectionRange = 3;
    [SerializeField] public float MaxHealth = 100;
    [SerializeField] public float MovementSpeedModifier = 2;
    [SerializeField] public float RunSpeedModifier = 4;
    [SerializeField] public float attackRange = 1;
    [SerializeField] public float attackDamage = 1;
    /// <summary>
    /// Used as the InvokeRepeating interval in seconds, so larger values mean slower attacks.
    /// </summary>
    [SerializeField] public float attackSpeed = 3;
    [SerializeField] public float expirienceGain = 10;
}
