/*
 * Spawns loot where this object stands, half a unit higher, using only the first drop table entry.
 */
using JetBrains.Annotations;
using UnityEngine;

public class LootManager : MonoBehaviour
{
    [SerializeField] LootScriptableObject loot;

    public void DropItems()
    {
        var pos = transform.position;
        pos.y += 0.5f;
        Instantiate(loot.dropTable[0].item, pos, Quaternion.identity);
    }
}
