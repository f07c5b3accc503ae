/*
 * Editor-created asset describing one bullet type: identity, prefab, damage bounds, physics and
 * timing values, and the particle and audio assets for each event. BulletBehaviour reads it at
 * impact to pick a behaviour and its numbers, and Weapon matches ammo stacks by bulletId. Each
 * Dropdown attribute names a GetDatabase call.
 */
using UnityEngine;
using TMPro;
using Base;

[System.Serializable]
[CreateAssetMenu(fileName = "New Bullet", menuName = "Game/Weapon System/New Bullet")]

public class BulletScriptableObject : ScriptableObject, BulletInterface
{
    [Header("Base")]

    public string bulletName;
    /// <summary>
    /// Weapon.AddBullet merges assets that share this id into one ammo stack.
    /// </summary>
    public int bulletId;

    public BulletType bulletType;

    [Dropdown("GetDatabase().GetBulletPrefabs()")]
    public BulletBehaviour Projectile;

    [Dropdown("GetDatabase().GetMinimapIcons()")]
    public GameObject MinimapIcon;
    [Dropdown("GetDatabase().GetIcons()")]
    public Sprite BulletIcon;

    /// <summary>
    /// Bounds for each damage roll, drawn once per direct hit or once per enemy collider in a
    /// blast.
    /// </summary>
    public float minDamage;
    public float maxDamage;

    [Header("Properties")]

    [SerializeField] public bool useGravity;
    public BulletBehaviourType behaviourType;
    public GameObject ForceField;
    public float speed = 10f;
    public float mass = 1f;
    public float aliveTimer = 2f;
    /// <summary>
    /// Radius for blast damage and the Trigger force field, and the size factor for the splash
    /// effect.
    /// </summary>
    public float splashRange = 1f;
    public float explosionForce = 2f;
    public int bounceTimes = 2;

    [Header("Particle system")]

    [Dropdown("GetDatabase().GetEffects()")]
    public ParticleSystem OnHitEffect;
    [Dropdown("GetDatabase().GetEffects()")]
    public ParticleSystem SplashEffect;
    [Dropdown("GetDatabase().GetEffects()")]
    public ParticleSystem TimerTickEffect;
    [Dropdown("GetDatabase().GetEffects()")]
    public ParticleSystem TriggerVisual;
    [Dropdown("GetDatabase().GetEffects()")]
    public ParticleSystem BounceEffect;

    [Header("Audio Effects")]

    [Dropdown("GetDatabase().GetAudioEffects()")]
    public AudioClip onHitSoundEffect;
    [Dropdown("GetDatabase().GetAudioEffects()")]
    public AudioClip splashSoundEffect;
    [Dropdown("GetDatabase().GetAudioEffects()")]
    public AudioClip timerSoundEffect;
    [Dropdown("GetDatabase().GetAudioEffects()")]
    public AudioClip onStickAudioEffect;
    [Dropdown("GetDatabase().GetAudioEffects()")]
    public AudioClip bounceSoundEffect;

    public DatabaseController GetDatabase()
    {
        // Searches the loaded scenes on every call and returns null when no DatabaseController
        // exists.
        return FindAnyObjectByType<DatabaseController>();
    }
}
