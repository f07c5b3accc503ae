/*
 * Hands out the lists stored in the assigned DBScriptableObject asset; each getter builds a fresh
 * List with the same elements in the same order, so callers can add or remove entries without
 * changing the asset's lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class DatabaseController : MonoBehaviour
{
   [SerializeField]
   public DBScriptableObject db;


   /// <summary>
   /// Needs db assigned, since a null db throws on the first foreach.
   /// </summary>
   public List<Sprite> GetIcons() {
      List<Sprite> icons = new List<Sprite>();
      // Only the list is new; its entries are the same sprite, prefab or clip references the asset
      // holds.
      foreach (var icon in db.Icons)
      {
         icons.Add(icon);
      }
      return icons;
   }
   public List<ParticleSystem> GetEffects() {
      List<ParticleSystem> effects = new List<ParticleSystem>();
      foreach(var effect in db.particles)
      {  
         effects.Add(effect);
      }
      return effects;
   }

   public List<GameObject> GetWeaponPrefabs() {
      List<GameObject> prefabs = new List<GameObject>();
      foreach(var prefab in db.weaponPrefabs) {
         prefabs.Add(prefab);
      }
      return prefabs;
   }

   public List<GameObject> GetMinimapIcons()
   {
      List<GameObject> minimapIcons = new List<GameObject>();
      foreach(var item in db.minimapIcons) {
         minimapIcons.Add(item);
      }
      return minimapIcons;
   }
   
   public List<CrosshairController> GetCrosshairs() {
      List<CrosshairController> crosshairs = new List<CrosshairController>();
      foreach(var crosshair in db.crosshairs) {
         crosshairs.Add(crosshair);
      }
      return crosshairs;
   }

   /// <summary>
   /// Returns bullet prefab components in the asset's order; an empty asset list gives an empty
   /// list, not null.
   /// </summary>
   public List<BulletBehaviour> GetBulletPrefabs() {
      List<BulletBehaviour> prefbas = new List<BulletBehaviour>();
      foreach(BulletBehaviour preb in db.bulletPrebs) {
         prefbas.Add(preb);
      }
      return prefbas;
   }
   public List<AudioClip> GetAudioEffects() {
      List<AudioClip> clips = new List<AudioClip>();
      foreach(AudioClip clip in db.soundEffects) {
         clips.Add(clip);
      }
      return clips;
   }
}
