/*
 * Handles the player touching a pickup. It reads the ItemPickup on the entered collider and passes
 * weapons and bullets to WeaponSystem and money to MyPlayer.
 */
using TMPro;
using UnityEngine;

public class PickupSystem : MonoBehaviour
{
    WeaponSystem weaponSystem;

    private void Awake()
    {
        weaponSystem = GetComponent<WeaponSystem>();
    }
    private void OnTriggerEnter(Collider other)
    {
        // Every collider this trigger meets is expected to carry an ItemPickup component.
        var pickupType = other.GetComponent<ItemPickup>().pickupType;
        switch (pickupType)
        {
            case Base.PickupType.Weapon:
                var weapon = (WeaponScriptableObject)other.gameObject.GetComponent<ItemPickup>().item;
                var isWeaponPicked = weaponSystem.PickWeapon(weapon);
                // The pickup is destroyed only when WeaponSystem accepts it, so a refused weapon
                // stays in the world.
                if (isWeaponPicked == true)
                {
                    Destroy(other.gameObject);
                }
                break;
            case Base.PickupType.Bullet:
                var bullet = (BulletScriptableObject)other.gameObject.GetComponent<ItemPickup>().item;
                var amount = other.gameObject.GetComponent<ItemPickup>().amount;
                var isBulletPicked = weaponSystem.PickupBullet(bullet, amount);
                if (isBulletPicked == true)
                {
                    Destroy(other.gameObject);
                }
                break;
            case Base.PickupType.Consumable:
                break;
            case Base.PickupType.Buff:
                break;
            case Base.PickupType.Money:
                var player = GetComponent<MyPlayer>();
                int _amount = other.gameObject.GetComponent<ItemPickup>().amount;
                player.GainMoney(_amount);
                // Money is always taken, so its pickup is destroyed without a check.
                Destroy(other.gameObject);
                break;
            default:
                break;
        }
    }
}
