/*
 * Currency asset that supplies the icon and name a money pickup shows. GetDatabase returns a
 * DatabaseController from the loaded scenes, or null if there is none.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Currency", menuName = "Game/Currency")]
[System.Serializable]
public class MoneyPickupScriptableObject : ScriptableObject, MoneyInterface
{
    [Dropdown("GetDatabase().GetIcons()")]
    public Sprite MoneyIcon;
    [SerializeField] public string MoneyName;

    public DatabaseController GetDatabase()
    {
        return FindAnyObjectByType<DatabaseController>();
    }
}
