/*
 * Drives the character editor's 3D preview. It keeps separate slot data and a model for each
 * gender, and baseCharacter points at whichever is active. UpdateGender switches that pointer and
 * shows only the matching model. UpdateSlot records the chosen option's ID in the active gender's
 * slot and rebuilds that slot's visual: a tint for colour entries, or a new copy of the option's
 * object. CharacterBase supplies each gender's fixed list of eleven slots, each described by a
 * PreviewSlot.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterPreview : MonoBehaviour
{
    /// <summary>
    /// Set to maleCharacter or femaleCharacter by reference, not copied, so slot changes stay with
    /// that gender and reappear when switching back.
    /// </summary>
    [HideInInspector] public CharacterBase baseCharacter = new CharacterBase();
    [SerializeField] public Transform modelPosition;
    [SerializeField] public CharacterBase maleCharacter = new CharacterBase(Base.CharacterGender.Male);
    [SerializeField] public CharacterBase femaleCharacter = new CharacterBase(Base.CharacterGender.Female);



    void Awake()
    {
        LoadCharacterData();
    }

    public void LoadCharacterData()
    {
        baseCharacter.PreviewSlots[1].EquippedCustID = 0;
        baseCharacter = maleCharacter;
        ShowModel();
    }

    public void UpdateSlot(int slotId,CustomizationData newElement)
    {
        if (newElement == null)
        {
            return;
        }
        // slotId indexes PreviewSlots directly. CustomizationElement passes an EquipSlotType cast
        // to int, so the slot list order has to follow the enum.
        baseCharacter.PreviewSlots[slotId].EquippedCustID = newElement.CustomizationID;
        UpdateSingleSlot(slotId, newElement);
 
    }

    public void UpdateGender(Base.CharacterGender g)
     {
        
        if (g == Base.CharacterGender.Male) { baseCharacter = maleCharacter; } else { baseCharacter = femaleCharacter; }
        ShowModel();
    }

    void ShowModel()
    {
        // Chooses the model from the active data's gender field, so both model references must be
        // assigned.
        if (baseCharacter.gender == Base.CharacterGender.Male)
        {
            maleCharacter.model.SetActive(true);
            femaleCharacter.model.SetActive(false);
        }
        else
        {
            maleCharacter.model.SetActive(false);
            femaleCharacter.model.SetActive(true);
        }
    }
  

    /// <summary>
    /// A color entry tints the slot's SkinnedMeshRenderer material; any other entry replaces the
    /// slot's children with a new copy of equipVisual. A slot with no object to edit is left alone.
    /// </summary>
    void UpdateSingleSlot(int slot, CustomizationData slotData)
    {
        GameObject mySlot = baseCharacter.PreviewSlots[slot].objectToEdit;
        
        if (mySlot == null) { return; }

        if (slotData.IsColor)
        {
            // Renderer.material gives this renderer its own material instance, so the tint does
            // not spread to other objects that share the asset.
            mySlot.GetComponent<SkinnedMeshRenderer>().material.color = slotData.color;
            return;
        }

        foreach (Transform child in mySlot.transform)
        {
            // Destroy takes effect at the end of the frame, so the old children still exist while
            // the new copy is created below.
            Destroy(child.gameObject);
        }


        // An option without a visual, such as a 'none' choice, only clears the slot.
        if (slotData.equipVisual == null) { return; }
        Instantiate(slotData.equipVisual, mySlot.transform);
        
    }

    void UpdateAllSlots()
    {

    }

    public string GetGender()
    {
        // Gives the enum name, for example "Male", which GenderSelection shows as its title.
        return baseCharacter.gender.ToString();
    }
}

[System.Serializable]
public class CharacterBase
{
    public Base.CharacterGender gender;
    public GameObject model;
    /// <summary>
    /// Both constructors build the same eleven slots in the same order, and a slot's position is
    /// the number UpdateSlot indexes by.
    /// </summary>
    public List<PreviewSlot> PreviewSlots;

    /// <summary>
    /// Used for baseCharacter's initial value; gender stays at the enum's default.
    /// </summary>
    public CharacterBase() 
    {
        List<PreviewSlot> tmp = new List<PreviewSlot>();

        tmp.Add(new PreviewSlot(Base.EquipSlotType.SkinColor));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Head));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Beard));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Mustashe));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Glasses));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Shoulders));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Hands));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Chest));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Pants));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Boots));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Back));

        PreviewSlots = tmp;
    }
    public CharacterBase(Base.CharacterGender gen)
    {
        List<PreviewSlot> tmp = new List<PreviewSlot>();

        tmp.Add(new PreviewSlot(Base.EquipSlotType.SkinColor));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Head));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Beard));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Mustashe));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Glasses));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Shoulders));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Hands));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Chest));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Pants));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Boots));
        tmp.Add(new PreviewSlot(Base.EquipSlotType.Back));
        PreviewSlots = tmp;
        gender = gen;
    }
}

[System.Serializable]
public class PreviewSlot
{
    [HideInInspector]public string slotName;
    [HideInInspector]public Base.EquipSlotType equipSlotType;
    public GameObject objectToEdit;
    /// <summary>
    /// Holds the CustomizationID of the chosen option. CustomizationElement reads it back as a
    /// position in that slot's option list.
    /// </summary>
    public int EquippedCustID;

    public PreviewSlot() { }
    public PreviewSlot(Base.EquipSlotType typeSlot)
    {
        equipSlotType = typeSlot;
        // Copies the enum name, so the name always matches equipSlotType.
        slotName = typeSlot.ToString();
    }
}
