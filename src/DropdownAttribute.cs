using UnityEngine;
public class DropdownAttribute : PropertyAttribute
{
public System.Type Type;
public GetItemNameCallback GetItemName;
public string ListPath = "";
public string ItemNameProperty = "";
public System.Collections.Generic.List<Object> List = new ();
public int SelectedID = -1;

public DropdownAttribute (string listPath,  string ItemNameProperty)
{
   ListPath = listPath;
   // The name is read from the property named by ItemNameProperty. A null property value gives a
   // null name because of the ?. operator.
   GetItemName = (baseMaster, obj) =>
                     ReflectionSystem.GetValue( baseMaster, obj,  ItemNameProperty)?.ToString ();
   this.ItemNameProperty =  ItemNameProperty;
}
public DropdownAttribute (string listPath)
{
   ListPath = listPath;
   // Name order: null for an empty item, a Unity object's name, then the string itself, then a
   // primitive's ToString, and otherwise the value's serialized fields as JSON.
   GetItemName = (baseMaster, master) 
       => master == null
           ? null
           : master is Object
           ? ((Object)master).name
           : master is string
               ? (string)master
               : master.GetType().IsPrimitive
                   ? master.ToString()
                   : JsonUtility.ToJson(master);
}

}
