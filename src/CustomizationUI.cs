/*
 * On wake, creates one CustomizationElement row under listContent for each EquipSlotType value, in
 * enum order, and gives each row its slot.
 */
using UnityEngine;

public class CustomizationUI : MonoBehaviour
{
    [SerializeField]public CustomizationElement customizationElement;
    [SerializeField]public Transform listContent;
   

    void Awake()
    {
       foreach(Base.EquipSlotType type in System.Enum.GetValues(typeof(Base.EquipSlotType)))
        {
            GameObject go = Instantiate(customizationElement, listContent).gameObject;
            go.GetComponent<CustomizationElement>().InitData(type);
        }
    }

    
}
