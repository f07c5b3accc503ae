/*
 * Drives one fired projectile from launch to impact. SetBullet must be called after spawning: it
 * stores the asset and shooter, caches the Rigidbody and copies gravity and mass onto it. Until
 * then bullet is null and collisions are ignored. On the first collision the body is stopped,
 * moved to the contact point, and the asset's behaviour type picks the outcome: direct damage, an
 * explosion now or after aliveTimer, or arming a force field that explodes when a player or enemy
 * stays inside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Base;

public class BulletBehaviour : MonoBehaviour
{
    BulletScriptableObject bullet;
    Rigidbody rb;

    /// <summary>
    /// Holds a SphereCollider that Bullet_Trigger arms; Awake hides it so it cannot react before
    /// impact.
    /// </summary>
    [SerializeField] public GameObject forceField;

    AudioManager audioManager;
    Transform shooterObject;

    public void SetBullet(BulletScriptableObject _bullet, Transform shooter)
    {
        bullet = _bullet;
        // Must be fetched before SetRigidbodyValues, which writes gravity and mass to it.
        rb = GetComponent<Rigidbody>();
        SetRigidbodyValues();
        shooterObject = shooter;
    }

    void Awake()
    {
        forceField.SetActive(false);
        audioManager = FindAnyObjectByType<AudioManager>();
    }

    // Update is called once per frame
    void Update()
    {
        RaycastHit hit;

        // Casts 3 units along the negated forward direction; while that ray meets an object tagged
        // FIX_COLLISION, velocity is zeroed every frame.
        if (Physics.Raycast(transform.position, transform.forward * -1, out hit, 3f))
        {
            if (hit.transform.gameObject.CompareTag("FIX_COLLISION"))
            {
                rb.velocity = Vector3.zero;
            }
        }
    }

    void SetRigidbodyValues()
    {
        rb.useGravity = bullet.useGravity;
        rb.mass = bullet.mass;
    }

    void OnCollisionEnter(Collision collision)
    {
        if (bullet != null)
        {
            // Stopping the body, sleeping it and snapping it to the first contact point pins the
            // projectile where it hit, so sticky and trigger bullets stay put while their timer or
            // force field runs.
            rb.velocity = Vector3.zero;
            rb.angularVelocity = Vector3.zero;

            rb.useGravity = false;
            rb.Sleep();
            gameObject.transform.position = collision.contacts[0].point;

            switch (bullet.behaviourType)
            {
                case BulletBehaviourType.OnHit:
                    OnHitDamage(collision);
                    break;
                case BulletBehaviourType.Explode:
                    StartCoroutine(ExplodeAfterTime(0));
                    break;
                case BulletBehaviourType.Stick:
                    Bullet_Stick(collision);
                    break;
                case BulletBehaviourType.Trigger:
                    Bullet_Trigger();
                    break;
                case BulletBehaviourType.Bounce:
                    Bullet_Bounce();
                    break;
                case BulletBehaviourType.FollowTarget:
                    Bullet_FollowTarget();
                    break;
                // Any type without its own case falls back to direct hit damage.
                default:
                    OnHitDamage(collision);
                    break;
            }
        }
    }

    void Bullet_Stick(Collision collision)
    {
        // With the default aliveTimer of 2, a stuck bullet explodes two seconds after impact.
        StartCoroutine(ExplodeAfterTime(bullet.aliveTimer));
    }

    void Bullet_Trigger()
    {
        forceField.SetActive(true);
        // Collider radius and visual scale both come from splashRange, e.g. 1 gives radius 1 and
        // scale (1, 1, 1).
        forceField.GetComponent<SphereCollider>().radius = bullet.splashRange;
        forceField.transform.localScale = new Vector3(bullet.splashRange, bullet.splashRange, bullet.splashRange);
    }

    void Bullet_Bounce()
    {

    }

    void Bullet_FollowTarget()
    {

    }

    void OnTriggerStay(Collider other)
    {
        // Only Player or Enemy tags set it off; other colliders in the field are ignored.
        if (other.gameObject.CompareTag("Player") || other.gameObject.CompareTag("Enemy"))
        {
            Debug.Log("BOOM");

            // The force field goes off with the first contact, so later physics steps before the
            // bullet is destroyed start no second explosion.
            forceField.SetActive(false);
            StartCoroutine(ExplodeAfterTime(0));
        }
    }

    void OnHitDamage(Collision collision)
    {
        ContactPoint contactPoint = collision.contacts[0];

        GameObject hitObject = Instantiate(bullet.OnHitEffect, contactPoint.point, Quaternion.identity).gameObject;
        hitObject.GetComponent<ParticleSystem>().Play();
        audioManager.PlayAudioTest(bullet.onHitSoundEffect, true);
        // The effect object is removed after half a second, separately from the projectile
        // destroyed below.
        Destroy(hitObject, .5f);
        
        var enemy = collision.gameObject.GetComponent<Enemy>();

        if (enemy != null)
        {
            // Float Random.Range includes both ends, so with bounds 5 and 10 any damage from 5 to
            // 10 is possible.
            float damage = UnityEngine.Random.Range(bullet.minDamage, bullet.maxDamage);

            enemy.TakeDamage(damage);
        }  

        Destroy(this.gameObject);
    }

    void ExplodeVisual()
    {
        var splashEffect = Instantiate(bullet.SplashEffect, gameObject.transform.position, Quaternion.identity);
        // Each direct child of the effect is scaled to 0.7 × splashRange on every axis, e.g. range
        // 2 gives 1.4; the effect root keeps its own scale.
        ScaleVisual(splashEffect.gameObject, bullet.splashRange);
        splashEffect.GetComponent<ParticleSystem>().Play();
        audioManager.PlayAudioTest(bullet.splashSoundEffect, true);
        Destroy(splashEffect.gameObject, .5f);
        
        Destroy(this.gameObject);
    }

    void ScaleVisual(GameObject _obj, float range)
    {
        float scale = .7f;
        Vector3 newScale = new Vector3(range * scale, range * scale, range * scale);

        foreach(Transform allChild in _obj.transform)
        {
            allChild.localScale = newScale;
        }
    }

    IEnumerator ExplodeAfterTime(float timer)
    {
        yield return new WaitForSeconds(timer);
        ExplodeVisual();
        // Runs after ExplodeVisual has queued the projectile's destruction. Unity destroys objects
        // only at the end of the frame, so transform.position is still valid here.
        ExplosionDamage(bullet.splashRange);
    }

    void ExplosionDamage(float explosionRadius)
    {
        Collider[] colliders = Physics.OverlapSphere(transform.position, explosionRadius);

        foreach (Collider collider in colliders)
        {
            // Each collider in the sphere whose GameObject carries an Enemy gets its own random
            // roll between minDamage and maxDamage.
            Enemy enemy = collider.gameObject.GetComponent<Enemy>();
            
            if (enemy != null)
            {
                float distance = Vector3.Distance(transform.position, collider.transform.position);
                float damage = UnityEngine.Random.Range(bullet.minDamage, bullet.maxDamage);

                enemy.TakeDamage(damage);
            }
        }
    }
}
