/*
 * Handles the player's weapons. Input callbacks decide whether to fire, reload, switch weapon or
 * switch bullet, and each change to the equipped Weapon is pushed to the HUD through the shared UI
 * panels. Update refreshes the raycast target each frame, repeats automatic fire and toggles the
 * empty-magazine warning. Firing is gated by isReloading, by canFire (cleared on each shot and
 * restored after fireRate seconds) and by hasTarget from the raycast. Weapons and bullets arrive
 * through PickWeapon and PickupBullet.
 */
using Baracuda.Monitoring;
using Base;
using System.Collections;
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.InputSystem;

[System.Serializable]

[RequireComponent(typeof(WeaponSystemVisual))]
[RequireComponent(typeof(PickupSystem))]
public class WeaponSystem : MonoBehaviour
{
    private List<string> CONTROLLS = new List<string>()
    {
        "W,A,S,D - Move",
        "LMouse - Fire",
        "RMouse - Aim",
        "R - Reload",
        "Q - Switch weapon",
        "T - Switch bullet",
        "F - Drop weapon",
        "I - [DEBUG] TakeDmg",
    };

    /// <summary>
    /// Owned weapons in pickup order; NextWeapon cycles through them, and CheckListWeapons keeps
    /// each weaponId unique.
    /// </summary>
    [HideInInspector]
    public List<Weapon> weapons;
    /// <summary>
    /// Null until the first PickWeapon, which is why handlers such as OnReload and Fire check it
    /// with IsUnityNull first.
    /// </summary>
    [HideInInspector]
    public Weapon equippedWeapon;
    [HideInInspector]
    WeaponSystemVisual weaponSystemVisual;
    UI ui;
    WeaponInput input;
    /// <summary>
    /// True while the fire button is held on an automatic weapon; Update fires on each frame where
    /// it stays true and canFire allows.
    /// </summary>
    bool isFiring;
    /// <summary>
    /// Blocks firing and starting another reload. It is set by OnReload and by Fire on an empty
    /// magazine, and cleared when ReloadUIUpdater finishes.
    /// </summary>
    bool isReloading;
    /// <summary>
    /// Cooldown gate: false from each shot until ResetCanFire runs fireRate seconds later.
    /// </summary>
    bool canFire = true;
    /// <summary>
    /// Last result from GetTargetHit; SendProjectile aims at its point.
    /// </summary>
    RaycastHit hit;
    bool hasTarget = false;
    AudioManager audioManager;
    MyPlayer player;
    /// <summary>
    /// Handlers are subscribed once here. The input asset is enabled and disabled with the
    /// component, and Awake runs before OnEnable, so input exists when OnEnable enables it.
    /// </summary>
    private void Awake()
    {
        this.StartMonitoring();
        weaponSystemVisual = GetComponent<WeaponSystemVisual>();
        input = new WeaponInput();
        ui = FindObjectOfType<UI>();
        audioManager = FindAnyObjectByType<AudioManager>();
        // Fire reacts to started and canceled, so a press begins firing and the release ends
        // automatic fire; the other actions react to performed.
        input.Action.Fire.started += OnFire;
        input.Action.Fire.canceled += OnFireEnd;
        input.Action.Reload.performed += OnReload;
        input.Action.Drop.performed += OnDrop;
        input.Action.NextBullet.performed += OnNextBullet;
        input.Action.NextWeapon.performed += OnNextWeapon;
        player = FindAnyObjectByType<MyPlayer>();
    }
    private void OnFireEnd(InputAction.CallbackContext context)
    {
        isFiring = false;
    }
    private void OnNextWeapon(InputAction.CallbackContext context)
    {
        // With one weapon or none, switching does nothing.
        if (weapons.Count > 1)
        {
            NextWeapon();
            // The ?. operator passes null names and icons when the weapon has no active bullet,
            // and WeaponUI then shows its empty defaults.
            ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet?.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet?.bulletObject.BulletIcon);
        }
    }
    private void OnNextBullet(InputAction.CallbackContext context)
    {
        // Without an equipped weapon or any ammo there is no bullet to switch to.
        if (equippedWeapon.IsUnityNull() || !equippedWeapon.HasAmmo())
        {
            return;
        }
        equippedWeapon.NextBullet();
        ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet.bulletObject.BulletIcon);
    }
    private void OnDrop(InputAction.CallbackContext context)
    {
    }
    private void OnReload(InputAction.CallbackContext context)
    {
        if (equippedWeapon.IsUnityNull())
        {
            return;
        }
        // A reload starts only when the weapon reports ammo to load and no reload is running; the
        // magazine itself is refilled when ReloadUIUpdater finishes, not here.
        if (equippedWeapon.HasAmmo() && !isReloading)
        {
            isReloading = true;
            StartCoroutine(ReloadUIUpdater(equippedWeapon.weaponObject.reloadTime));
        }
    }
    /// <summary>
    /// A single-shot weapon fires once per press here. An automatic weapon only sets isFiring and
    /// lets Update repeat the shot. Nothing happens without an equipped weapon and an active
    /// bullet.
    /// </summary>
    private void OnFire(InputAction.CallbackContext context)
    {
        if (isReloading)
        {
            return;
        }
        if (!canFire)
        {
            return;
        }
        if (equippedWeapon is not null && equippedWeapon.activeBullet != null)
        {
            switch (equippedWeapon.weaponObject.weaponFireType)
            {
                case WeaponFireType.Single:
                    Fire();
                    break;
                // Any fire type other than Single behaves as automatic.
                case WeaponFireType.Auto:
                default:
                    isFiring = true;
                    break;
            }
        }
    }

    /// <summary>
    /// Started by each shot in Fire, with the weapon's fireRate as the delay.
    /// </summary>
    IEnumerator ResetCanFire(float afterTime)
    {
        yield return new WaitForSeconds(afterTime);
        canFire = true;
    }

    /// <summary>
    /// loadingInit runs before activation because ReloadUI starts its fill in OnEnable. After
    /// reloadTime seconds the flag clears, Reload refills the magazine and the HUD count updates;
    /// for example, a reloadTime of 2 shows the bar for 2 seconds.
    /// </summary>
    IEnumerator ReloadUIUpdater(float reloadTime)
    { 
        ui.reloadUI.loadingInit(reloadTime);
        ui.reloadUI.gameObject.SetActive(true);
        yield return new WaitForSeconds(reloadTime);
        isReloading = false;
        // equippedWeapon is read after the wait, so if weapons are switched mid-reload, the weapon
        // equipped at that moment is refilled.
        equippedWeapon.Reload();
        ui.reloadUI.gameObject.SetActive(false);
        ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet.bulletObject.BulletIcon);
    }

    /// <summary>
    /// A shot needs an equipped weapon, a raycast target and CanShoot. One loaded round is then
    /// spent, recorded, shown and launched, and canFire stays false for fireRate seconds.
    /// </summary>
    void Fire()
    {
        if (equippedWeapon.IsUnityNull())
        {
            return;
        }
        // Without a raycast hit there is no aim point, so no shot is fired and no round is spent.
        if(!hasTarget)
        {
            return;
        }

        if (equippedWeapon.CanShoot())
        {
            if(equippedWeapon.magazine > 0)
            {
                equippedWeapon.magazine--;
                audioManager.PlayAudioTest(equippedWeapon.weaponObject.fireSound, false);
                // The remaining count is written to the active bullet as well, so its magazine is
                // kept for that bullet type, and the round leaves its total.
                equippedWeapon.activeBullet.MagazineSave = equippedWeapon.magazine;
                equippedWeapon.activeBullet.totalAmount--;
                ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet.bulletObject.BulletIcon);
                weaponSystemVisual.ShowMuzzleFlash();
                canFire = false;
                SendProjectile();
                StartCoroutine(ResetCanFire(equippedWeapon.weaponObject.fireRate));
                weaponSystemVisual.ShootAnimation(equippedWeapon.weaponObject.fireRate);
                
            }
            else
            {
                // An empty magazine sets isReloading, which stops OnFire and Update from firing
                // and hides the empty warning; only ReloadUIUpdater clears it.
                isReloading = true;

            }
        }
    }
    /// <summary>
    /// Spawns the active bullet's projectile at the weapon's spawn point, turns it toward the
    /// raycast hit and pushes it with an impulse equal to the bullet speed along that direction.
    /// Example: with speed 50, a hit 10 units ahead and one 100 units ahead both get an impulse of
    /// 50, because the direction is normalized.
    /// </summary>
    void SendProjectile()
    {
        Transform bulletSpawnPosition = weaponSystemVisual.currentWeaponVisual.GetComponent<WeaponController>().bulletSpawnPosition;
        BulletBehaviour projectile = equippedWeapon.activeBullet.bulletObject.Projectile;
        var bulletDirection = hit.point - bulletSpawnPosition.position;
        // If the hit point equals the spawn position, Normalize yields a zero vector, so no force
        // is applied.
        bulletDirection.Normalize();
        var spawnedProjectile = Instantiate(projectile.gameObject, bulletSpawnPosition.position, Quaternion.identity);
        spawnedProjectile.GetComponent<BulletBehaviour>().SetBullet(equippedWeapon.activeBullet.bulletObject, transform);
        float projectileSpeed = equippedWeapon.activeBullet.bulletObject.speed;
        Quaternion rotation = Quaternion.LookRotation(bulletDirection, Vector3.up);

        spawnedProjectile.transform.rotation = rotation;
        spawnedProjectile.GetComponent<Rigidbody>().AddForce(bulletDirection * projectileSpeed, ForceMode.Impulse);
    }

    /// <summary>
    /// A hit without a collider counts as no target, which makes Fire return early.
    /// </summary>
    void GetTargetHit()
    {
        hit = RaycastTarget.Instance.GetTarget();
        if (hit.collider != null) {
            hasTarget = true;
        }
        else
        {
            hasTarget = false;
        }
    }
    /// <summary>
    /// GetTargetHit runs last, so a shot in this frame uses the raycast from the previous frame.
    /// </summary>
    private void Update()
    {
        // Mute is called on every frame while the player is dead, and the rest of Update still
        // runs.
        if(!player.imAlive)
        {
            audioManager.Mute();
        }
        // The weapon and bullet checks mean the warning never shows while the player holds no
        // weapon.
        if (!equippedWeapon.IsUnityNull() && !equippedWeapon.activeBullet.IsUnityNull() && equippedWeapon.magazine == 0 && !isReloading)
        {
            ui.warningUI.SetActiveState(true);
        }
        else
        {
            ui.warningUI.SetActiveState(false);
        }
        // For automatic weapons, isFiring lasts from press to release, and canFire limits the rate
        // to one shot per fireRate seconds.
        if (isFiring && !isReloading && canFire)
        {
            Fire();
        }
        GetTargetHit();
    }

    private void OnEnable()
    {
        input.Enable();
    }

    private void OnDisable()
    {
        input.Disable();
    }

    /// <summary>
    /// A weapon whose weaponId is already owned is refused with false. Otherwise the new weapon is
    /// equipped at once and its crosshair and model are shown. The HUD receives nulls for bullet
    /// data, so it shows a blank bullet name, 0/0 and the empty bullet sprite.
    /// </summary>
    public bool PickWeapon(WeaponScriptableObject _weapon)
    {
        Weapon newWeapon = new Weapon(_weapon);
        if (CheckListWeapons(weapons, newWeapon)) { return false; }
        equippedWeapon = newWeapon;
        weapons.Add(newWeapon);
        ShowCrosshair();
        weaponSystemVisual.ShowWeapon(equippedWeapon.weaponObject);
        
        ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, null, null, null, equippedWeapon.weaponObject.WeaponIcon, null);
        return true;
    }

    /// <summary>
    /// The bullets go only to the first owned weapon whose requiredBullet matches the bullet's
    /// type, and the return value says whether any weapon took them. With no weapons it returns
    /// false and changes nothing.
    /// </summary>
    public bool PickupBullet(BulletScriptableObject _bullet, int _amount)
    {
        bool anyResult = false;
        if (weapons.Count == 0)
        {
            anyResult = false;
        }
        else if(weapons.Count > 0)
        {
            foreach(var weapon in weapons)
            {
                if(weapon.weaponObject.requiredBullet == _bullet.bulletType)
                {
                    weapon.AddBullet(_bullet, _amount);
                    anyResult = true;
                    break;
                }
            }
            // The equipped weapon, when it has ammo, is reloaded and the HUD refreshed even when no
            // owned weapon took the bullet.
            if (equippedWeapon.HasAmmo())
            {
                equippedWeapon.Reload();
                ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet.bulletObject.BulletIcon);
            }
        }
        return anyResult;
    }

    /// <summary>
    /// Linear search by weaponId that stops at the first match.
    /// </summary>
    bool CheckListWeapons(List<Weapon> list, Weapon element)
    {
        bool isExisting = false;
        foreach (var item in list)
        {
            if (item.weaponObject.weaponId == element.weaponObject.weaponId) 
            {
                isExisting=true; break;
            }
        }
        return isExisting;
    }

    /// <summary>
    /// Cycles forward and wraps: with three weapons, index 2 goes to 0. If the equipped weapon is
    /// not in the list, IndexOf gives -1, which advances to index 0.
    /// </summary>
    private void NextWeapon()
    {
        int currIndex = weapons.IndexOf(equippedWeapon);
        if (currIndex < (weapons.Count - 1))
        {
            currIndex++;
        }
        else
        {
            currIndex = 0;
        }
        equippedWeapon = weapons[currIndex];
        ShowCrosshair();

        // Switching resets the active bullet to the weapon's first bullet. UpdateMagazine runs
        // after the first HUD refresh, so the final SetWeaponData below shows the updated
        // magazine.
        if(equippedWeapon.bullets.Count > 0)
        {
            equippedWeapon.activeBullet = equippedWeapon.bullets[0];
            ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet.bulletObject.BulletIcon);
            equippedWeapon.UpdateMagazine();
        }
        weaponSystemVisual.ShowWeapon(equippedWeapon.weaponObject);
        ui.weaponUI.SetWeaponData(equippedWeapon.weaponObject.weaponName, equippedWeapon.activeBullet?.bulletObject.bulletName, equippedWeapon.magazine, equippedWeapon.maxmagazine, equippedWeapon.weaponObject.WeaponIcon, equippedWeapon.activeBullet?.bulletObject.BulletIcon);
    }

    /// <summary>
    /// Replaces whatever crosshair sits under the crosshair panel with the equipped weapon's.
    /// Destroy takes effect at the end of the frame, so the old and new children coexist until
    /// then.
    /// </summary>
    public void ShowCrosshair()
    {
        foreach (Transform child in ui.crosshairUI.gameObject.transform)
        {
            Destroy(child.gameObject);
        }
        Instantiate(equippedWeapon.weaponObject.Crosshair.gameObject, ui.crosshairUI.gameObject.transform);
    }
    
}
