using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Scene list of customization choices for each equip slot.
/// </summary>
public class CustomisationOptionsDB : MonoBehaviour
{
    [SerializeField] public List<Customization> Customizations = new();
}

/// <summary>
/// A single option: a color, when IsColor is set, or a prefab to spawn.
/// </summary>
[System.Serializable]
public class CustomizationData
{
    [Header("Base")]
    public int CustomizationID;
    public string Name = "";
    /// <summary>
    /// The option is locked while the player's level is below this value.
    /// </summary>
    public int requiredLevel = 1;
    public bool IsColor = false;
    [Header("Color")]
    public Color color = new Vector4(1,1,1,255); // to be able to preview the skin color etc

    [Header("Object")]
    public GameObject equipVisual = null; // the game obj to create when loaded

    
}



/// <summary>
/// All options available for one slot type.
/// </summary>
[System.Serializable]
public class Customization
{
    public Base.EquipSlotType slotType;
    public List<CustomizationData> customizationData;
}
