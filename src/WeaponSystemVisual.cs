/*
 * Shows the equipped weapon's model under a spawn point, plays a muzzle flash at the model's
 * muzzle position and triggers the shoot animation. ShowWeapon must run first, because it stores
 * the weapon data, model and Animator that the other two methods use.
 */
using UnityEngine;

public class WeaponSystemVisual : MonoBehaviour
{
    [SerializeField] public Transform weaponSpawnPosition;
    public GameObject currentWeaponVisual;
    WeaponScriptableObject _wp;
    Animator animator;
    public void ShowWeapon(WeaponScriptableObject _weapon)
    {
        _wp = _weapon;
        foreach(Transform child in weaponSpawnPosition)
        {
            Destroy(child.gameObject);
        }
        // The earlier models were destroyed above, so only this model stays, and its Animator is
        // cached for ShootAnimation.
        currentWeaponVisual = Instantiate(_weapon.WeaponPrefab, weaponSpawnPosition);
        animator = currentWeaponVisual.GetComponent<Animator>();
        
    }

    public void ShowMuzzleFlash()
    {
        
        GameObject spawnedFlash = Instantiate(_wp.MuzzleFlash.gameObject, currentWeaponVisual.GetComponent<WeaponController>().muzzleFlashPosition);
        spawnedFlash.transform.rotation = Quaternion.identity;
        spawnedFlash.GetComponent<ParticleSystem>().Play();
        // The flash object is removed after half a second, whether or not its particles have
        // finished.
        Destroy(spawnedFlash, 0.5f);
    }

    public void ShootAnimation(float speed)
    {
        animator.SetTrigger("Shoot");
        // speed is fireRate, the cooldown in seconds, so the animation plays once per cooldown.
        animator.speed = 1 / speed;
    }
}
