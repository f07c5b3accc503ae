/*
 * Asset holding a list of DropTable entries. Each entry names a pickup prefab, a drop chance and
 * an amount range that defaults to 1 to 5.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "New loot", menuName = "Game/Loot/New Loot Table")]
[System.Serializable]
public class LootScriptableObject : ScriptableObject
{
    [SerializeField] public List<DropTable> dropTable;
}

[System.Serializable]
public class DropTable
{
    [SerializeField] public ItemPickup item;
    [SerializeField] public int dropChance;
    [SerializeField] public int minDropAmount = 1;
    [SerializeField] public int maxDropAmount = 5;
}
