/*
 * Builds the look of a dropped item when it is created. The pickupType decides how item is read
 * and whether a 3D model or a flat icon is shown, along with the item's name, its amount and a
 * minimap marker. PickupSystem reads the same item, pickupType and amount fields when the player
 * touches the pickup.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ItemPickup : MonoBehaviour
{
    /// <summary>
    /// Must be the asset type that matches pickupType (a weapon, bullet or currency asset), because
    /// Awake and PickupSystem cast it directly and a mismatch throws InvalidCastException.
    /// </summary>
    [SerializeField] public ScriptableObject item;
    [SerializeField] public Base.PickupType pickupType;
    [SerializeField] public int amount = 1;

    [Header("Visual")]
    [SerializeField] public Transform minimapIconPosition;
    [SerializeField] public Transform prefabPosition;
    [SerializeField] public Image pickupIcon;
    [SerializeField] public TextMeshProUGUI itemName;
    [SerializeField] public TextMeshProUGUI itemAmount;

    private void Awake()
    {
        // With no item assigned, the pickup keeps whatever visuals its prefab was built with.
        if (item)
        {
            switch (pickupType)
            {
                case Base.PickupType.Weapon:
                    // Clears any model already under prefabPosition, so only the newly created
                    // weapon model remains.
                    if (prefabPosition.childCount > 0)
                    {
                        foreach (Transform child in prefabPosition)
                        {
                            Destroy(child.gameObject);
                        }
                    }
                    pickupIcon.gameObject.SetActive(false);
                    WeaponScriptableObject weapon = (WeaponScriptableObject)item;
                    Instantiate(weapon.WeaponPrefab, prefabPosition);
                    // Uses the asset's object name, not a separate display-name field.
                    itemName.text = weapon.name;
                    itemAmount.text = amount.ToString();
                    Instantiate(weapon.MinimapIcon, minimapIconPosition);
                    break;
                case Base.PickupType.Bullet:
                    BulletScriptableObject bullet = (BulletScriptableObject)item;
                    prefabPosition.gameObject.SetActive(false);
                    pickupIcon.gameObject.SetActive(true);
                    pickupIcon.sprite = bullet.BulletIcon;
                    itemName.text = bullet.bulletName;
                    itemAmount.text = amount.ToString();
                    Instantiate(bullet.MinimapIcon, minimapIconPosition);
                    break;
                // Consumable and Buff pickups get no visual setup here.
                case Base.PickupType.Consumable:
                    break;
                case Base.PickupType.Buff:
                    break;
                case Base.PickupType.Money:
                    var money = (MoneyPickupScriptableObject)item;
                    prefabPosition.gameObject.SetActive(false);
                    pickupIcon.gameObject.SetActive(true);
                    pickupIcon.sprite = money.MoneyIcon;
                    itemName.text = money.MoneyName;
                    itemAmount.text = amount.ToString();
                    break;
                default:
                    break;
            }
        }
    }
}
