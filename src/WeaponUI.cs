/*
 * Renders the equipped weapon's name, bullet name, magazine count and icons. Awake starts both
 * icons on the default empty sprites. SetWeaponData rewrites every field on each call, turning
 * null or empty input into blank text, a 0/0 count or a default sprite, so callers pass null for
 * whatever the weapon lacks.
 */
using TMPro;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.UI;

public class WeaponUI : MonoBehaviour
{
    [SerializeField]
    public TextMeshProUGUI bulletsCount;
    [SerializeField]
    public TextMeshProUGUI weaponName;
    [SerializeField]
    public TextMeshProUGUI bulletName;
    [SerializeField]
    public Image weaponIcon;
    [SerializeField]
    public Image bulletIcon;
    [Header("Default Sprites")]
    [SerializeField]
    public Sprite emptyWeapon;
    [SerializeField]
    public Sprite emptyBullet;
    private void Awake()
    {
        weaponIcon.sprite = emptyWeapon;
        bulletIcon.sprite = emptyBullet;
    }
    /// <summary>
    /// Example: ("Rifle", null, 12, 30, icon, null) shows Rifle, a blank bullet name, 12/30 and the
    /// empty bullet sprite.
    /// </summary>
    public void SetWeaponData(string wName, string bName, int? mag, int? maxMag, Sprite _wIcon, Sprite _bIcon)
    {
        
        if (!string.IsNullOrEmpty(wName))
        {
            weaponName.text = wName;
        }
        else
        {
            weaponName.text = "";
        }
        if (!string.IsNullOrEmpty(bName))
        {
            bulletName.text = bName;
        }
        else
        {
            bulletName.text = "";
        }
        // Without both counts the label reads 0/0.
        if ((mag.HasValue && maxMag.HasValue))
        {
            bulletsCount.text = $"{mag}/{maxMag}";
        }
        else
        {
            bulletsCount.text = $"{0}/{0}";
        }
        // This uses Unity's overloaded equality, so a destroyed sprite also falls back to
        // emptyWeapon.
        if(_wIcon == null)
        {
            weaponIcon.sprite = emptyWeapon;
        }
        else
        {
            weaponIcon.sprite = _wIcon;
        }
        if(_bIcon == null)
        {
            bulletIcon.sprite = emptyBullet;
        }
        else
        {
            bulletIcon.sprite = _bIcon;
        }
    }
}
