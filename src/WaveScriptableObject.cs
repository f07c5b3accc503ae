/*
 * Lists the enemies a wave may spawn. GManager picks one at random, so the list needs at least one
 * entry.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "New Wave", menuName = "Game/Enemy Waves/New Wave")]
[System.Serializable]
public class WaveScriptableObject : ScriptableObject
{
    [SerializeField] public List<Enemy> enemys = new();
}
