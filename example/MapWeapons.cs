/*
 * Builds the map scene's weapon data in one pass. Build first makes the sprites, clips, particle,
 * marker, crosshair, weapon-model and projectile prefabs under the given prefabs transform, lists
 * them in the GameDB asset and hands that asset to a new DatabaseController. It then creates the
 * weapon and bullet assets that point at those same objects, and last places pickups that hold
 * those assets. Each private helper builds and returns one prefab or asset, so Build can share one
 * instance across several assets: one muzzle flash serves both weapons, and one grenade projectile
 * serves three bullet types. Order matters where a later step reads an earlier result, as the mine
 * reading the grenade's force field.
 */
using Base;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The map scene's weapon parts: the DatabaseController and its DB asset, the crosshair, weapon and
/// bullet prefabs, the particles and clips, the weapon, bullet and money assets, and the pickups on
/// the ground. Two weapons: Rifle (Auto, Medium rounds, one OnHit bullet) and Launcher (Single,
/// Heavy rounds: Frag Explode, Sticky Stick, Mine Trigger). The pickups lie on the free ground
/// behind the player's start: Rifle (-2, 0, -5), Rifle Rounds (0, 0, -5), Launcher (2, 0, -5),
/// Frag (-2, 0, -8), Sticky (0, 0, -8), Mine (2, 0, -8), a second Rifle (-2, 0, -10) and Cash
/// (2, 0, -10).
/// </summary>
public static class MapWeapons
{
    public static void Build(Transform prefabs)
    {
        Sprite rifleIcon = Kit.Sprite("RifleIcon");
        Sprite launcherIcon = Kit.Sprite("LauncherIcon");
        Sprite roundIcon = Kit.Sprite("RoundIcon");
        Sprite fragIcon = Kit.Sprite("FragIcon");
        Sprite stickyIcon = Kit.Sprite("StickyIcon");
        Sprite mineIcon = Kit.Sprite("MineIcon");
        Sprite cashIcon = Kit.Sprite("CashIcon");

        AudioClip rifleShot = Kit.Clip("RifleShot", 0.3f);
        AudioClip launcherShot = Kit.Clip("LauncherShot", 0.6f);
        AudioClip impact = Kit.Clip("Impact", 0.2f);
        AudioClip blast = Kit.Clip("Blast", 1.2f);
        AudioClip tick = Kit.Clip("Tick", 0.1f);
        AudioClip thud = Kit.Clip("Thud", 0.2f);

        ParticleSystem muzzleFlash = Particle(prefabs, "MuzzleFlash");
        ParticleSystem hitSpark = Particle(prefabs, "HitSpark");
        // Explosion gets two child particle systems, Fireball and Smoke, through Particle's params
        // list; the other four effects pass no parts and stay single systems.
        ParticleSystem explosion = Particle(prefabs, "Explosion", "Fireball", "Smoke");
        ParticleSystem timerTick = Particle(prefabs, "TimerTick");
        ParticleSystem mineGlow = Particle(prefabs, "MineGlow");

        // Both minimap markers are image objects under prefabs, and only their GameObject is kept,
        // because the DB list and the weapon and bullet MinimapIcon fields take GameObjects.
        GameObject weaponMarker = Kit.Image(prefabs, "WeaponMarker", Kit.Sprite("MinimapWeapon")).gameObject;
        GameObject ammoMarker = Kit.Image(prefabs, "AmmoMarker", Kit.Sprite("MinimapAmmo")).gameObject;

        // One look asset is shared by both crosshair prefabs, so a colour or scale set here
        // applies to the dot and the ring alike; only enemy targets are scaled up, to 1.2 times.
        var crosshairLook = Kit.Asset<CrosshairScriptableObject>("CrosshairLook");
        crosshairLook.noTargetColor = new Color32(255, 255, 255, 255);
        crosshairLook.noTargetScale = new Vector2(1, 1);
        crosshairLook.friendlyTargetColor = new Color32(0, 200, 0, 255);
        crosshairLook.friendlyTargetScale = new Vector2(1, 1);
        crosshairLook.enemyTargetColor = new Color32(220, 0, 0, 255);
        crosshairLook.enemyTargetScale = new Vector2(1.2f, 1.2f);
        CrosshairController dot = Crosshair(prefabs, "DotCrosshair", crosshairLook);
        CrosshairController ring = Crosshair(prefabs, "RingCrosshair", crosshairLook);

        // The float is the barrel length along local z: for the rifle, bullets spawn at z 0.8 and
        // the flash point sits 0.05 further out, at 0.85.
        GameObject rifleModel = WeaponModel(prefabs, "RifleModel", 0.8f);
        GameObject launcherModel = WeaponModel(prefabs, "LauncherModel", 0.6f);

        // The float is the radius of the projectile's solid sphere: 0.05 for rifle rounds and 0.1
        // for the grenade, which all three launcher bullets use.
        BulletBehaviour round = Projectile(prefabs, "RoundProjectile", 0.05f);
        BulletBehaviour grenade = Projectile(prefabs, "GrenadeProjectile", 0.1f);

        // AddRange appends, so any entries the asset already holds stay ahead of these; the
        // DatabaseController is given the asset only after every list is filled.
        DBScriptableObject db = Kit.Asset<DBScriptableObject>("GameDB");
        db.Icons.AddRange(new[] { rifleIcon, launcherIcon, roundIcon, fragIcon, stickyIcon, mineIcon, cashIcon });
        db.particles.AddRange(new[] { muzzleFlash, hitSpark, explosion, timerTick, mineGlow });
        db.weaponPrefabs.AddRange(new[] { rifleModel, launcherModel });
        db.minimapIcons.AddRange(new[] { weaponMarker, ammoMarker });
        db.crosshairs.AddRange(new[] { dot, ring });
        db.bulletPrebs.AddRange(new[] { round, grenade });
        db.soundEffects.AddRange(new[] { rifleShot, launcherShot, impact, blast, tick, thud });
        Kit.Add<DatabaseController>("DatabaseController").db = db;

        // Arguments follow Weapon's parameter order: id 1, magazine 30, max 120, fireRate 0.1,
        // reload 1.5. Its requiredBullet, Medium, is the BulletType of RifleRounds, while Heavy is
        // shared by the launcher and its three bullets.
        WeaponScriptableObject rifle = Weapon("Rifle", 1, WeaponType.Rifle, BulletType.Medium, WeaponFireType.Auto, 30, 120, 0.1f, 1.5f);
        rifle.Crosshair = dot;
        rifle.MuzzleFlash = muzzleFlash;
        rifle.WeaponPrefab = rifleModel;
        rifle.MinimapIcon = weaponMarker;
        rifle.WeaponIcon = rifleIcon;
        rifle.fireSound = rifleShot;

        // The launcher has its own ring crosshair, model, icon and sound, but shares the muzzle
        // flash and weapon marker with the rifle.
        WeaponScriptableObject launcher = Weapon("Launcher", 2, WeaponType.Rocketlauncher, BulletType.Heavy, WeaponFireType.Single, 4, 12, 0.8f, 2f);
        launcher.Crosshair = ring;
        launcher.MuzzleFlash = muzzleFlash;
        launcher.WeaponPrefab = launcherModel;
        launcher.MinimapIcon = weaponMarker;
        launcher.WeaponIcon = launcherIcon;
        launcher.fireSound = launcherShot;

        // Bullet's last three numbers are minDamage, maxDamage and speed: rifle rounds deal 10 to
        // 20 at speed 60, and each grenade type 15 to 25 at 25.
        BulletScriptableObject rounds = Bullet("RifleRounds", "Rifle Round", 1, BulletType.Medium, BulletBehaviourType.OnHit, round, roundIcon, ammoMarker, 10, 20, 60);
        rounds.OnHitEffect = hitSpark;
        rounds.onHitSoundEffect = impact;

        BulletScriptableObject frag = Bullet("Frag", "Frag Grenade", 2, BulletType.Heavy, BulletBehaviourType.Explode, grenade, fragIcon, ammoMarker, 15, 25, 25);
        // Frag and Sticky share a splash range of 2.5, while the mine's is 1.5; all three share
        // the explosion effect and blast clip.
        Explosive(frag, explosion, blast, 2.5f);

        BulletScriptableObject sticky = Bullet("Sticky", "Sticky Bomb", 3, BulletType.Heavy, BulletBehaviourType.Stick, grenade, stickyIcon, ammoMarker, 15, 25, 25);
        Explosive(sticky, explosion, blast, 2.5f);
        // Only the sticky bomb gets the 2-second aliveTimer, the tick effect and sound, and the
        // thud played on sticking.
        sticky.aliveTimer = 2f;
        sticky.TimerTickEffect = timerTick;
        sticky.timerSoundEffect = tick;
        sticky.onStickAudioEffect = thud;

        BulletScriptableObject mine = Bullet("Mine", "Proximity Mine", 4, BulletType.Heavy, BulletBehaviourType.Trigger, grenade, mineIcon, ammoMarker, 15, 25, 25);
        Explosive(mine, explosion, blast, 1.5f);
        mine.TriggerVisual = mineGlow;
        // This is the trigger-sphere child that Projectile made for the grenade prefab, so it
        // needs the grenade built first; Frag and Sticky use the same prefab but leave ForceField
        // unset here.
        mine.ForceField = grenade.forceField;

        // The cash asset gets only a name and icon; the pickup below passes 50 with it.
        var cash = Kit.Asset<MoneyPickupScriptableObject>("Cash");
        cash.MoneyName = "Cash";
        cash.MoneyIcon = cashIcon;

        // All pickups go under one Pickups object; the number passed last is 1 for each weapon, 90
        // for rifle rounds, 12 for each grenade type and 50 for cash.
        Transform pickups = Kit.Obj("Pickups").transform;
        Kit.Pickup(pickups, "RiflePickup", new Vector3(-2, 0, -5), rifle, PickupType.Weapon, 1);
        Kit.Pickup(pickups, "RoundsPickup", new Vector3(0, 0, -5), rounds, PickupType.Bullet, 90);
        Kit.Pickup(pickups, "LauncherPickup", new Vector3(2, 0, -5), launcher, PickupType.Weapon, 1);
        Kit.Pickup(pickups, "FragPickup", new Vector3(-2, 0, -8), frag, PickupType.Bullet, 12);
        Kit.Pickup(pickups, "StickyPickup", new Vector3(0, 0, -8), sticky, PickupType.Bullet, 12);
        Kit.Pickup(pickups, "MinePickup", new Vector3(2, 0, -8), mine, PickupType.Bullet, 12);
        // The spare pickup reuses the same rifle asset, so both rifle pickups refer to one
        // WeaponScriptableObject.
        Kit.Pickup(pickups, "SpareRiflePickup", new Vector3(-2, 0, -10), rifle, PickupType.Weapon, 1);
        Kit.Pickup(pickups, "CashPickup", new Vector3(2, 0, -10), cash, PickupType.Money, 50);
    }

    /// <summary>
    /// The first name becomes the root system under prefabs, each extra name adds a child system
    /// under that root, and the root is returned.
    /// </summary>
    static ParticleSystem Particle(Transform prefabs, string name, params string[] parts)
    {
        ParticleSystem particle = Kit.Add<ParticleSystem>(name, prefabs);
        foreach (string part in parts)
        {
            Kit.Add<ParticleSystem>(part, particle.transform);
        }
        return particle;
    }

    /// <summary>
    /// The crosshair prefab: its controller with the look asset and the image it tints.
    /// </summary>
    static CrosshairController Crosshair(Transform prefabs, string name, CrosshairScriptableObject look)
    {
        CrosshairController crosshair = Kit.Add<CrosshairController>(name, prefabs);
        // The image uses the sprite named like the crosshair object, so DotCrosshair and
        // RingCrosshair each look up a sprite of their own name.
        Image image = crosshair.gameObject.AddComponent<Image>();
        image.sprite = Kit.Sprite(name);
        Kit.Inspector(crosshair, "crosshair", look);
        Kit.Inspector(crosshair, "image", image);
        return crosshair;
    }

    /// <summary>
    /// A weapon model: its Animator and WeaponController, with the bullet spawn and the muzzle-flash
    /// point at the end of the barrel.
    /// </summary>
    static GameObject WeaponModel(Transform prefabs, string name, float barrel)
    {
        GameObject model = Kit.Obj(name, prefabs);
        model.AddComponent<Animator>();
        WeaponController controller = model.AddComponent<WeaponController>();
        controller.bulletSpawnPosition = Kit.Obj("BulletSpawn", model.transform, new Vector3(0, 0, barrel)).transform;
        controller.muzzleFlashPosition = Kit.Obj("MuzzleFlashPoint", model.transform, new Vector3(0, 0, barrel + 0.05f)).transform;
        controller.bolt = Kit.Obj("Bolt", model.transform, new Vector3(0, 0.05f, 0.1f));
        controller.cartridge = Kit.Obj("Cartridge", model.transform, new Vector3(0.05f, 0, 0.1f)).transform;
        return model;
    }

    /// <summary>
    /// A projectile: BulletBehaviour, Rigidbody, a solid sphere and the force-field child, a trigger
    /// sphere. Both are on the player's layer, which the crosshair's ray ignores.
    /// </summary>
    static BulletBehaviour Projectile(Transform prefabs, string name, float radius)
    {
        BulletBehaviour bullet = Kit.Add<BulletBehaviour>(name, prefabs);
        bullet.gameObject.layer = MapScene.PlayerLayer;
        bullet.gameObject.AddComponent<Rigidbody>();
        bullet.gameObject.AddComponent<SphereCollider>().radius = radius;
        SphereCollider field = Kit.Add<SphereCollider>("ForceField", bullet.transform);
        // The child's layer is set on its own, because setting the bullet's layer in Unity does
        // not carry over to its children.
        field.gameObject.layer = MapScene.PlayerLayer;
        field.isTrigger = true;
        // Stored as a GameObject, which the mine asset later copies into its ForceField.
        bullet.forceField = field.gameObject;
        return bullet;
    }

    /// <summary>
    /// The name serves both as the asset's name and as weaponName.
    /// </summary>
    static WeaponScriptableObject Weapon(string name, int id, WeaponType type, BulletType bullet, WeaponFireType fireType, int magazineCap, int maxMagazineCap, float fireRate, float reloadTime)
    {
        var weapon = Kit.Asset<WeaponScriptableObject>(name);
        weapon.weaponName = name;
        weapon.weaponId = id;
        weapon.weaponType = type;
        weapon.requiredBullet = bullet;
        weapon.weaponFireType = fireType;
        weapon.magazineCap = magazineCap;
        weapon.maxMagazineCap = maxMagazineCap;
        weapon.fireRate = fireRate;
        weapon.reloadTime = reloadTime;
        return weapon;
    }

    /// <summary>
    /// The asset name and bulletName differ: for example, the asset Frag shows as Frag Grenade.
    /// </summary>
    static BulletScriptableObject Bullet(string name, string bulletName, int id, BulletType type, BulletBehaviourType behaviour, BulletBehaviour projectile, Sprite icon, GameObject marker, float minDamage, float maxDamage, float speed)
    {
        var bullet = Kit.Asset<BulletScriptableObject>(name);
        bullet.bulletName = bulletName;
        bullet.bulletId = id;
        bullet.bulletType = type;
        bullet.behaviourType = behaviour;
        bullet.Projectile = projectile;
        bullet.BulletIcon = icon;
        bullet.MinimapIcon = marker;
        bullet.minDamage = minDamage;
        bullet.maxDamage = maxDamage;
        bullet.speed = speed;
        return bullet;
    }

    /// <summary>
    /// Sets only the three splash fields; the OnHit rifle rounds never pass through here and keep
    /// theirs unset.
    /// </summary>
    static void Explosive(BulletScriptableObject bullet, ParticleSystem splash, AudioClip sound, float splashRange)
    {
        bullet.SplashEffect = splash;
        bullet.splashSoundEffect = sound;
        bullet.splashRange = splashRange;
    }
}
