/*
 * Shared enums in namespace Base for target kinds, character gender, equipment slots, match modes,
 * pickups, weapons, enemies, bullet behaviour and lobby map difficulty. Enemies use
 * AttackTargetType to decide how to hit their target, enemy assets store an EnemyAgression, and
 * the names of the OnlineGameMode members fill the lobby mode dropdown.
 */
using UnityEngine;

namespace Base
{
    [System.Serializable]
    public enum TargetType
    {
        Neutral,
        Friendly,
        EnemyPassive,
        EnemyAgressive,
        Building
    }


    [System.Serializable]
    public enum CharacterGender
    {
        Male,
        Female,
    }

    [System.Serializable]
    public enum EquipSlotType
    {
        SkinColor,
        Head,
        Beard,
        Mustashe,
        Glasses,
        Shoulders,
        Hands,
        Chest,
        Pants,
        Boots,
        Back,
    }


    //Matchmaking
    public enum OnlineGameMode
    {
        /// <summary>
        /// The names of these members become the mode dropdown's option text and are compared with
        /// each map's gameMode text, so renaming a member changes both.
        /// </summary>
        Deathmatch,
        Respawn,
        CaptureTheFlag,
    }


    #region PICKUPS
    public enum PickupType
    {
        Consumable,
         Weapon,
         Bullet,
         Buff,
         Money,
    }

    public enum WeaponType
    {
        Mele,
        Pistol,
        SMG,
        Shotgun,
        Rifle,
        Sniper,
        Rocketlauncher,
        Trap,
    }

    public enum BulletType
    {
        Throwable,
        Light,
        Medium,
        Heavy,
    }

    public enum WeaponFireType
    {
        Single,
        Auto,
    }
    #endregion

    #region ENEMY
    public enum AttackTargetType
    {
        GameObject,
        Player
    }

    public enum EnemyAgression
    {
        Passive,
        Neutral,
        Agressive,
    }
    #endregion

    #region WEAPON
    [System.Flags]
    public enum BulletBehaviourType
    {
        /// <summary>
        /// Each member is a separate bit, so behaviours combine and test with bitwise operators:
        /// Explode | Bounce is 2 | 16 = 18.
        /// </summary>
        None = 0,
        OnHit = (1 << 0),
        Explode = (1 << 1),
        Stick = (1 << 2),
        Trigger = (1 << 3),
        Bounce = (1 << 4),
        FollowTarget = (1 << 5),
    }
    #endregion


    #region LOBBY
    public enum MapDificulty
    {
        Easy,
        Medium,
        Hard,
        Hell
    }
    #endregion
}
