/*
 * Asset holding the game's shared lists of icons, particles, weapon and bullet prefabs, minimap
 * icons, crosshairs and sound clips, created from the Game/Database menu and read through
 * DatabaseController. Each list starts empty, so an asset with nothing assigned gives empty lists
 * rather than null.
 */
using System.Collections.Generic;
using UnityEngine;


[CreateAssetMenu(fileName = "New DB", menuName = "Game/Database/New Database")]
public class DBScriptableObject : ScriptableObject
{
   [SerializeField]
   public List<Sprite> Icons = new List<Sprite>();

   [SerializeField]
   public List<ParticleSystem> particles = new List<ParticleSystem>();

   [SerializeField]
   public List<GameObject> weaponPrefabs = new List<GameObject>();

   [SerializeField]
   public List<GameObject> minimapIcons = new List<GameObject>();

   [SerializeField]
   public List<CrosshairController> crosshairs = new List<CrosshairController>();

   [SerializeField]
   public List<BulletBehaviour> bulletPrebs = new List<BulletBehaviour>();

   [SerializeField]
   public List<AudioClip> soundEffects = new List<AudioClip>();
}
