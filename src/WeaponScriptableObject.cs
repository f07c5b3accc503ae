/*
 * Editor-created asset describing one weapon type: identity, crosshair, effects, ammo type, fire
 * mode, capacities, prefab, icons, level requirement, timing and sound.
 */
using UnityEngine;
using Base;

[System.Serializable]
[CreateAssetMenu(fileName = "New Weapon", menuName = "Game/Weapon System/New Weapon")]

public class WeaponScriptableObject : ScriptableObject, WeaponInterface
{
    private DatabaseController dbController;

    [Header("Base")]

    public string weaponName;
    public int weaponId;

    [Dropdown("GetDatabase().GetCrosshairs()")]
    public CrosshairController Crosshair;
    [Dropdown("GetDatabase().GetEffects()")]
    public ParticleSystem MuzzleFlash;

    public WeaponType weaponType;

    public BulletType requiredBullet;

    public WeaponFireType weaponFireType;
    /// <summary>
    /// Rounds per magazine; Weapon.Reload never loads more than this.
    /// </summary>
    public int magazineCap;
    /// <summary>
    /// Ceiling for a merged ammo stack in Weapon.AddBullet; with magazineCap it also limits each
    /// incoming amount.
    /// </summary>
    public int maxMagazineCap;

    [Dropdown("GetDatabase().GetWeaponPrefabs()")]
    public GameObject WeaponPrefab;

    [Dropdown("GetDatabase().GetMinimapIcons()")]
    public GameObject MinimapIcon;
    [Dropdown("GetDatabase().GetIcons()")]
    public Sprite WeaponIcon;

    public int requiredLevel = 1;

    public float fireRate;
    public float reloadTime;

    [Dropdown("GetDatabase().GetAudioEffects()")]
    public AudioClip fireSound;

    public DatabaseController GetDatabase()
    {
        return FindAnyObjectByType<DatabaseController>();
    }
}
