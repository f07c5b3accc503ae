/*
 * One row of the character editor for a single equipment slot. InitData picks the slot, copies
 * that slot's options from CustomisationOptionsDB, and starts at the index stored in the preview's
 * matching slot. The next and previous buttons step through the options with wraparound, and each
 * step shows either a colour swatch or the option's name. An option needing a higher level than
 * the saved player level shows a lock with its reason and is not sent to CharacterPreview; any
 * other option is applied to the preview at once. InitData depends on the references that Awake
 * finds.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CustomizationElement : MonoBehaviour
{
    [Header("Base")]
    [SerializeField] public Image ColorPreview;
    [SerializeField] public TextMeshProUGUI title;
    [SerializeField] public TextMeshProUGUI value;
    [SerializeField] public Button nextButton;
    [SerializeField] public Button prevButton;

    [Header("Locked")]
    bool isLocked;
    [SerializeField] public Image lockedImage;
    [SerializeField] public TextMeshProUGUI lockReason;

    /// <summary>
    /// A position in custData, not a CustomizationID.
    /// </summary>
    int selectedIndex;
    Base.EquipSlotType currentSlotType;
    CharacterPreview previewWindow;
    CustomisationOptionsDB customizationDB;
    List<CustomizationData> custData;
    /// <summary>
    /// Read once on wake, so a later level change is only seen by rows created afterward.
    /// </summary>
    int playerLevel;

   
    void Awake()
    {
        previewWindow = FindAnyObjectByType<CharacterPreview>();
        customizationDB = FindAnyObjectByType<CustomisationOptionsDB>();
     
        nextButton.onClick.AddListener(nextBtnClick);
        prevButton.onClick.AddListener(prevBtnClick);

        playerLevel = SaveManager.Instance.GetPlayerData().PlayerLevel;
        lockedImage.gameObject.SetActive(false);

       
    }

    void prevBtnClick()
    {
        // With an empty list nothing changes. Otherwise index 0 wraps to the last entry, so with
        // four options 0 becomes 3.
        int listLenght = custData.Count;
        if (listLenght > 0)
        {
            if (selectedIndex > 0)
            {
                selectedIndex--;
            }
            else
            {
                selectedIndex = listLenght - 1;
            }
            UpdateSellectedValue();

        }

        Debug.Log($"Clicked prevBtn for: {currentSlotType} slot with index: {selectedIndex}");
    }
    void nextBtnClick()
    {
        int listLenght = custData.Count;
        if (listLenght > 0)
        {
            // The last index wraps to the first, so with four options 3 becomes 0.
            if (selectedIndex < listLenght - 1)
            {
                selectedIndex++;
            }
            else
            {
                selectedIndex = 0;
            }
            UpdateSellectedValue();
        }


        Debug.Log($"Clicked prevBtn for: {currentSlotType} slot with index: {selectedIndex}");

    }
    public void InitData(Base.EquipSlotType _type)
    {
        currentSlotType = _type;
        // currentSlotType must be set first, because both lookups below filter by it.
        selectedIndex = GetSelectedIndex();
        custData = GetCustomizationData();
        title.text = currentSlotType.ToString();
        // A slot with no options keeps its title only, because index 0 does not exist.
        if (custData.Count > 0)
        {
            UpdateSellectedValue();
        }
        
    }

    void UpdateSellectedValue()
    {
        // The colour is set even for named options; the swatch is simply hidden then.
        ColorPreview.color = custData[selectedIndex].color;
        if (custData[selectedIndex].IsColor)
        {
            ColorPreview.gameObject.SetActive(true);
            value.gameObject.SetActive(false);
        }
        else
        {
            ColorPreview.gameObject.SetActive(false);
            value.gameObject.SetActive(true);
            value.text = custData[selectedIndex].Name;
        }

        // A locked option is still displayed, but the preview keeps whatever was applied before
        // it.
        if (custData[selectedIndex].requiredLevel > playerLevel)
        {
            lockReason.text = $"Required level: {custData[selectedIndex].requiredLevel}";
            isLocked = true;

        }
        else
        {
            isLocked = false;
            // The slot type cast to int becomes the index into the preview's slot list.
            previewWindow.UpdateSlot((int)currentSlotType, custData[selectedIndex]);
        }
        
        lockedImage.gameObject.SetActive(isLocked);
    }

    /// <summary>
    /// Returns the EquippedCustID of the first preview slot with this slot type, or 0 if none
    /// matches.
    /// </summary>
    int GetSelectedIndex()
    {
        int tmpIndex = 0;
        foreach (PreviewSlot s in previewWindow.baseCharacter.PreviewSlots)
        {
            if (s.equipSlotType == currentSlotType)
            {
                tmpIndex = s.EquippedCustID;
                break;
            }
        }

        return tmpIndex;
    }
    

    /// <summary>
    /// Copies only the first entry for this slot type, so later entries for the same type are
    /// ignored. The result is empty when no entry matches.
    /// </summary>
    List<CustomizationData> GetCustomizationData()
    {
        List<CustomizationData> tmp = new List<CustomizationData>();
        foreach (Customization custom in customizationDB.Customizations)
        {
            if (custom.slotType == currentSlotType)
            {
                foreach (CustomizationData d in custom.customizationData)
                {
                    tmp.Add(d);
                }
                break;
            }
        }

        return tmp;
    }
   

}
