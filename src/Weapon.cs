/*
 * Runtime state of one carried weapon: its asset, the ammo stacks it holds and the rounds in the
 * current magazine. AddBullet merges or adds a stack and makes it active. NextBullet cycles
 * through stacks, and both call UpdateMagazine to load the active stack's saved magazine count.
 * Reload refills the magazine from the active stack up to magazineCap. UpdateMagazine, and a
 * Reload while the stack has ammo, leave magazine plus maxmagazine equal to the stack's
 * totalAmount.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using Unity.VisualScripting;

[System.Serializable]

public class Weapon
{
    [SerializeField] public WeaponScriptableObject weaponObject;

    [SerializeField] public Bullet activeBullet;
    [SerializeField] public int magazine;
    [SerializeField] public int maxmagazine;

    [SerializeField] public List<Bullet> bullets = new();

    public Weapon()
    {
    }

    public Weapon(WeaponScriptableObject _weapon)
    {
        this.weaponObject = _weapon;
    }

    public void UpdateMagazine()
    {
        if (UnityObjectUtility.IsUnityNull(activeBullet.MagazineSave))
        {
            this.magazine = 0;
        }
        else
        {
            this.magazine = activeBullet.MagazineSave;
        }

        // E.g. a stack of 40 with 12 saved in the magazine leaves 28 in reserve.
        this.maxmagazine = activeBullet.totalAmount - magazine;
    }

    public void Reload()
    {
        if (activeBullet.totalAmount > 0)
        {
            maxmagazine = activeBullet.totalAmount - magazine;

            // An empty magazine takes the whole stack or magazineCap, whichever is smaller; cap 12
            // and total 30 gives 12 loaded and 18 in reserve.
            if (magazine == 0)
            {
                activeBullet.totalAmount = magazine + maxmagazine;

                if (activeBullet.totalAmount <= weaponObject.magazineCap)
                {
                    magazine = activeBullet.totalAmount;
                    maxmagazine = 0;
                }

                if (activeBullet.totalAmount > weaponObject.magazineCap)
                {
                    magazine = weaponObject.magazineCap;
                    maxmagazine = activeBullet.totalAmount - magazine;
                }
            }
            else if(magazine > 0 && magazine < weaponObject.magazineCap)
            {
                // A partly filled magazine takes the smaller of its free space and the reserve;
                // cap 12, magazine 5 and reserve 3 gives 8 and 0.
                int bulletsToFill = Mathf.Abs(weaponObject.magazineCap - magazine);

                if (bulletsToFill >= maxmagazine)
                {
                    magazine += maxmagazine;
                    maxmagazine = 0;
                }
                else
                {
                    magazine += bulletsToFill;
                    maxmagazine -= bulletsToFill;
                }

                activeBullet.totalAmount = magazine + maxmagazine;
            }
            // Saved so UpdateMagazine restores this count after switching away and back.
            activeBullet.MagazineSave = magazine;
        }
    }

    public void AddBullet(BulletScriptableObject _bullet, int _amount)
    {
        // Incoming rounds are limited to maxMagazineCap plus magazineCap, e.g. 60 + 12 = 72.
        if (_amount > weaponObject.maxMagazineCap + weaponObject.magazineCap)
        {
            _amount = (weaponObject.maxMagazineCap + weaponObject.magazineCap);
        }

        Bullet bullet = new Bullet(_bullet, _amount);

        bool found = false;
        int index = 0;

        foreach (var bulletItem in bullets)
        {
            if(bulletItem.bulletObject.bulletId == _bullet.bulletId)
            {
                found = true;
                index = bullets.IndexOf(bulletItem);

                break;
            }
        }

        if (found)
        {
            // A merged stack stops at maxMagazineCap; cap 60, stack 50 and 15 added gives 60.
            if (weaponObject.maxMagazineCap > (_amount + bullets[index].totalAmount))
            {
                bullets[index].totalAmount += _amount;
            }
            else
            {
                bullets[index].totalAmount = weaponObject.maxMagazineCap;
            }

            // The existing stack becomes active, not the new object, so its MagazineSave is kept.
            bullet = bullets[index];
        }
        else
        {
            bullets.Add(bullet);
        }
        
        activeBullet = bullet;
        UpdateMagazine();
    }

    public void NextBullet()
    {
        if(bullets.Count > 1)
        {
            // Steps to the next stack in list order, wrapping from the last to the first.
            int index = bullets.IndexOf(activeBullet);

            if(index < (bullets.Count - 1))
            {
                index++;
            }
            else
            {
                index = 0;
            }

            // Stores the current magazine on the outgoing stack before UpdateMagazine loads the
            // next one.
            activeBullet.MagazineSave = magazine;

            activeBullet = bullets[index];

            UpdateMagazine();
        }
    }

    public bool CanShoot()
    {
        if(activeBullet != null && bullets.Count > 0 && magazine > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public bool HasAmmo()
    {
        // True once any stack exists, even if its totalAmount is 0.
        if(bullets.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
