/*
 * Plays the map scene through Play commands and checks weapons, ammo, pickups, targeting,
 * reloading, effects and sounds, then tests Weapon, WeaponUI and ReflectionSystem directly. Scene
 * tests enter the map through the solo screen, walk onto pickups by moving to fixed points, aim by
 * world coordinates, and press or hold keys while waiting in game time. Ammo is read from the
 * printed HUD as magazine/reserve. The unit tests build weapon and bullet assets in memory and
 * call Weapon methods without the scene.
 */
using System;
using System.Collections;
using System.Linq;
using Base;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Weapons, bullets, pickups, crosshair, audio and the assets' dropdowns in the map scene (pickup
/// layout at the top of example/MapWeapons.cs), reached as the program joins it.
/// </summary>
public class WeaponTests
{
    /// <summary>
    /// Each constant is a command that moves the player onto one pickup; Home returns to the origin
    /// and Ground aims at a point on the floor.
    /// </summary>
    const string Rifle = "move -2 0 -5", Rounds = "move 0 0 -5", Launcher = "move 2 0 -5";
    const string Frag = "move -2 0 -8", Sticky = "move 0 0 -8", Mine = "move 2 0 -8";
    const string SpareRifle = "move -2 0 -10", Cash = "move 2 0 -10", Home = "move 0 0 0", Ground = "aim 0 0 30";

    /// <summary>
    /// Carriage returns are stripped so expected texts can use plain newlines.
    /// </summary>
    static string Map(params string[] commands) => Play.Start(new[] { "click Solo", "click Card", "click Load" }.Concat(commands).ToArray()).Replace("\r", "");

    static string Then(params string[] commands) => Play.Then(commands).Replace("\r", "");

    static T Find<T>() where T : Object => Object.FindAnyObjectByType<T>();

    static Enemy Enemy => Find<Enemy>();

    /// <summary>
    /// Aims at the first enemy's body, or at the ground dz before it.
    /// </summary>
    static string AimAtEnemy(float dz = 0, float y = 1)
    {
        Vector3 p = Enemy.transform.position;
        // Invariant formatting prints the coordinates with a dot as decimal separator in any
        // culture.
        return FormattableString.Invariant($"aim {p.x} {y} {p.z + dz}");
    }

    /// <summary>
    /// Sounds are AudioSource components on the audio manager, so an empty array means every clip's
    /// source has been removed.
    /// </summary>
    static AudioSource[] Sounds() => Find<AudioManager>().GetComponents<AudioSource>();

    [Fact]
    public void PickupsAreDressedFromTheirAssetsAndWalkingOntoThemEquipsLoadsAndPays()
    {
        string shown = Map("show");
        Assert.Contains("WeaponMarker(Clone): <MinimapWeapon>\n      Name: Rifle\n      Amount: 1", shown);
        Assert.Contains("Icon: <RoundIcon>\n      Name: Rifle Round\n      Amount: 90", shown);
        Assert.Contains("Icon: <CashIcon>\n      Name: Cash\n      Amount: 50", shown);

        shown = Then(Rifle, "show");
        // Walking onto the rifle equips it with no bullets yet.
        Assert.Contains("WeaponName: Rifle\n    BulletName: \n    BulletsCount: 0/0\n    WeaponIcon: <RifleIcon>", shown);
        Assert.Contains("DotCrosshair(Clone): <DotCrosshair>", shown);
        Assert.Equal("RifleModel(Clone)", Find<WeaponSystemVisual>().weaponSpawnPosition.GetChild(0).name);

        // The 90 rounds split into a 30-round magazine and 60 in reserve; the spare rifle and the
        // frag ammo, which no held weapon uses, stay on the ground.
        shown = Then(Rounds, SpareRifle, Frag, Cash, "show");
        Assert.Contains("BulletName: Rifle Round\n    BulletsCount: 30/60\n    WeaponIcon: <RifleIcon>\n    BulletIcon: <RoundIcon>", shown);
        Assert.Contains("Money: Money: 50", shown);
        Assert.Single(Find<WeaponSystem>().weapons);
        Assert.Equal(new[] { "FragPickup", "LauncherPickup", "MinePickup", "SpareRiflePickup", "StickyPickup" }, Object.FindObjectsOfType<ItemPickup>().Select(p => p.name).Where(n => n.EndsWith("Pickup")).OrderBy(n => n));
    }

    [Fact]
    public void AimingAtAnEnemyShowsItsNameAndAimingOffHidesIt()
    {
        Map(Rifle, Home);

        Assert.Contains("TargetName: Zombie", Then(AimAtEnemy(), "wait 0.1", "show"));
        Assert.DoesNotContain("TargetName", Then("aim 0 10 30", "wait 0.1", "show"));
    }

    [Fact]
    public void AutoFiresWhileHeldSingleOnceAClickAndNothingWithoutATarget()
    {
        // Without an enemy in the aim, the click fires nothing and the magazine stays full.
        Assert.Contains("BulletsCount: 30/60", Map(Rifle, Rounds, Home, "key Mouse0", "show"));

        string shown = Then(AimAtEnemy(), "wait 0.1", "key Mouse0", "show");
        Assert.Contains("BulletsCount: 29/60", shown);
        Assert.Contains(Sounds(), s => s.clip.name == "RifleShot" && s.isPlaying);
        GameObject model = Find<WeaponSystemVisual>().currentWeaponVisual;
        Transform muzzle = model.GetComponent<WeaponController>().muzzleFlashPosition;
        Assert.Equal("MuzzleFlash(Clone)", muzzle.GetChild(0).name);
        Assert.True(model.GetComponent<Animator>().GetBool("Shoot"));
        // The animator speed is expected to be the reciprocal of 0.1, that is 10.
        Assert.Equal(1 / 0.1f, model.GetComponent<Animator>().speed, 3);
        Rigidbody projectile = Find<BulletBehaviour>().GetComponent<Rigidbody>();
        Vector3 toAim = RaycastTarget.Instance.GetTarget().point - projectile.transform.position;
        // A dot product above 0.99 keeps the projectile within about eight degrees of the aim
        // point.
        Assert.True(Vector3.Dot(projectile.velocity.normalized, toAim.normalized) > 0.99f);
        Then("wait 0.52");
        // The muzzle flash is gone within 0.52 seconds.
        Assert.Equal(0, muzzle.childCount);

        // Holding for half a second fires four more rounds, 29 down to 25.
        Assert.Contains("BulletsCount: 25/60", Then("hold Mouse0", "wait 0.5", "release Mouse0", "show"));
        // An empty magazine is not refilled from the 60 in reserve on its own, and the warning
        // shows.
        shown = Then("wait 0.2", "hold Mouse0", "wait 4", "release Mouse0", "show");
        Assert.Contains("BulletsCount: 0/60", shown);
        Assert.Contains("Warning: Low ammo!", shown);

        // The launcher fires one shot for the whole two-second hold, dropping its magazine by one.
        Assert.Contains("BulletsCount: 3/8", Then(Launcher, Frag, Home, "hold Mouse0", "wait 2", "release Mouse0", "show"));
    }

    [Theory]
    [InlineData(Rounds, 0f, "HitSpark")]
    [InlineData(Frag, 0f, "Explosion")]
    [InlineData(Sticky, 0f, "Explosion")]
    [InlineData(Mine, -0.8f, "Explosion")]
    public void EachBulletHurtsTheEnemyItsWay(string ammo, float shortOfEnemy, string effect)
    {
        // The rifle fires rounds; every other ammo type goes in the launcher.
        Map(ammo == Rounds ? Rifle : Launcher, ammo, Home);
        BulletScriptableObject bullet = Find<WeaponSystem>().equippedWeapon.activeBullet.bulletObject;
        // The mine case aims at the floor 0.8 before the enemy so the mine lands in front of it.
        string log = Then(AimAtEnemy(shortOfEnemy, shortOfEnemy < 0 ? 0 : 1), "wait 0.1", "key Mouse0");
        float firedAt = Time.time, field = 0;
        Slider health = Enemy.healthBar;
        // Polls in small steps until the health drops, the bar hides, or five seconds pass, noting
        // the force-field radius whenever a landed bullet shows one.
        while (health.value == 100 && health.gameObject.activeSelf && Time.time < firedAt + 5)
        {
            BulletBehaviour landed = Find<BulletBehaviour>();
            field = landed != null && landed.forceField.activeSelf ? landed.forceField.GetComponent<SphereCollider>().radius : field;
            log += Then("wait 0.02");
        }

        BulletBehaviourType type = bullet.behaviourType;
        // A hidden bar counts as 100 damage; only OnHit bullets are held to their maxDamage.
        Assert.InRange(health.gameObject.activeSelf ? 100 - health.value : 100, bullet.minDamage, type == BulletBehaviourType.OnHit ? bullet.maxDamage : 100);
        // Stick bullets must wait their aliveTimer before going off; every type must act within
        // half a second after it.
        Assert.InRange(Time.time - firedAt, type == BulletBehaviourType.Stick ? bullet.aliveTimer : 0, bullet.aliveTimer + 0.5f);
        ParticleSystem shownEffect = Object.FindObjectsOfType<ParticleSystem>().First(p => p.name == effect + "(Clone)");
        Assert.True(shownEffect.isPlaying);
        if (effect == "Explosion")
        {
            // The explosion's first child is scaled to 0.7 of the splash range.
            Assert.Equal(0.7f * bullet.splashRange, shownEffect.transform.GetChild(0).localScale.x, 3);
        }
        // Only Trigger bullets open a force field, sized to the splash range, and only they log
        // BOOM, once.
        Assert.Equal(type == BulletBehaviourType.Trigger ? bullet.splashRange : 0, field);
        Assert.Equal(type == BulletBehaviourType.Trigger ? 1 : 0, log.Split("BOOM").Length - 1);
        Assert.Null(Find<BulletBehaviour>());
    }

    [Fact]
    public void ReloadFillsTheBarOverReloadTimeBlocksFireThenRefillsFromTheReserve()
    {
        Map(Rifle, Rounds, Home, Ground, "wait 0.1", "hold Mouse0", "wait 1", "release Mouse0");

        // After eight shots the magazine holds 22; half a second into the 1.5-second reload the
        // click is blocked.
        string shown = Then("key R", "wait 0.5", "key Mouse0", "show");
        Assert.Contains("BulletsCount: 22/60", shown);
        Assert.Contains("Reloading: 0.52 of 1.5", shown);
        shown = Then("key R", "wait 1.1", "show");
        // 22 left plus 60 in reserve make 82, which refills the magazine to 30 and leaves 52.
        Assert.Contains("BulletsCount: 30/52", shown);
        Assert.DoesNotContain("Reloading", shown);
        Assert.Contains("BulletsCount: 29/52", Then("key Mouse0", "wait 0.5", "show"));
    }

    [Fact]
    public void TCyclesTheAmmoKeepingEachMagazineAndQCyclesTheWeapons()
    {
        // Leaves the rifle at 29/60 and the frag at 3/8 after one shot each, then picks up the
        // sticky bombs.
        Map(Rifle, Rounds, Home, Ground, "wait 0.1", "key Mouse0", Launcher, Frag, Home, "wait 1", "key Mouse0", Sticky);

        // T keeps each ammo type's magazine, and the second press wraps back to Sticky.
        Assert.Contains("BulletName: Frag Grenade\n    BulletsCount: 3/8", Then("key T", "show"));
        Assert.Contains("BulletName: Sticky Bomb\n    BulletsCount: 4/8", Then("key T", "show"));
        string shown = Then("key Q", "wait 0.1", "show");
        Assert.Contains("WeaponName: Rifle\n    BulletName: Rifle Round\n    BulletsCount: 29/60", shown);
        Assert.Contains("DotCrosshair(Clone)", shown);
        Assert.Equal("RifleModel(Clone)", Find<WeaponSystemVisual>().currentWeaponVisual.name);
        shown = Then("key Q", "wait 0.1", "show");
        Assert.Contains("WeaponName: Launcher\n    BulletName: Frag Grenade\n    BulletsCount: 3/8", shown);
        Assert.Contains("RingCrosshair(Clone)", shown);
        Assert.DoesNotContain("DotCrosshair", shown);
    }

    /// <summary>
    /// T and Q with a weapon that has no bullets, and ammo for another weapon picked up meanwhile.
    /// </summary>
    [Fact]
    public void AWeaponWithoutBulletsSwitchesAndLetsOtherAmmoBePickedUp()
    {
        // With no bullets, T and Q must switch without logging any exception.
        string shown = Map(Rifle, Launcher, "key T", "key Q", "show");
        Assert.Contains("WeaponName: Rifle\n    BulletName: \n    BulletsCount: 0/0", shown);
        Assert.Equal("RifleModel(Clone)", Find<WeaponSystemVisual>().currentWeaponVisual.name);
        Assert.Empty(Play.Errors);

        // Rifle rounds are taken even while the launcher is held.
        shown = Then("key Q", Rounds, "show");
        Assert.Contains("WeaponName: Launcher\n    BulletName: \n    BulletsCount: 0/0", shown);
        Assert.DoesNotContain("Name: Rifle Round", shown);
        Assert.Empty(Play.Errors);
        // All 90 rounds go to the reserve; the magazine stays empty until a reload.
        Assert.Contains("WeaponName: Rifle\n    BulletName: Rifle Round\n    BulletsCount: 0/90", Then("key Q", "show"));
    }

    [Fact]
    public void ClipsPlayOnTemporarySourcesQuieterFarAwayAndNotAfterDeath()
    {
        Map(Rifle, Rounds, Home, Ground, "wait 0.1", "key Mouse0");
        Assert.Equal(1f, Sounds().Single(s => s.clip.name == "RifleShot").volume);
        while (!Sounds().Any(s => s.clip.name == "Impact"))
        {
            Then("wait 0.02");
        }
        // The impact plays at half the shot's volume.
        Assert.Equal(15f / 30f, Sounds().Single(s => s.clip.name == "Impact").volume, 3);
        Then("wait 0.5");
        // Half a second later every temporary source has been removed.
        Assert.Empty(Sounds());

        // Standing beside the enemy for twenty seconds kills the player, after which a click plays
        // no sound.
        Assert.Contains("You died.", Then(FormattableString.Invariant($"move {Enemy.transform.position.x} 0 5.3"), "wait 20", "key Mouse0", "show"));
        Assert.Empty(Sounds());
    }

    [Fact]
    public void InspectListsEachDropdownFieldsItemsFromTheDatabase()
    {
        string shown = Map("inspect Rifle", "inspect Sticky", "inspect Cash");

        // Each dropdown lists the database entries of its kind in order.
        Assert.Contains("Rifle (WeaponScriptableObject)\n  Crosshair: DotCrosshair, RingCrosshair\n  MuzzleFlash: MuzzleFlash, HitSpark, Explosion, TimerTick, MineGlow\n  WeaponPrefab: RifleModel, LauncherModel\n", shown);
        Assert.Contains("  Projectile: RoundProjectile, GrenadeProjectile\n", shown);
        Assert.Contains("  onStickAudioEffect: RifleShot, LauncherShot, Impact, Blast, Tick, Thud\n", shown);
        Assert.Contains("Cash (MoneyPickupScriptableObject)\n  MoneyIcon: RifleIcon, LauncherIcon, RoundIcon, FragIcon, StickyIcon, MineIcon, CashIcon\n", shown);
    }

    static Weapon NewWeapon(int magazineCap = 12, int maxMagazineCap = 48)
    {
        var asset = ScriptableObject.CreateInstance<WeaponScriptableObject>();
        asset.magazineCap = magazineCap;
        asset.maxMagazineCap = maxMagazineCap;
        // Defaults are a magazine cap of 12 and a reserve cap of 48.
        return new Weapon(asset);
    }

    static BulletScriptableObject NewBullet(int id)
    {
        var bullet = ScriptableObject.CreateInstance<BulletScriptableObject>();
        bullet.bulletId = id;
        return bullet;
    }

    [Theory]
    [InlineData(0, 100, 60)]
    [InlineData(30, 10, 40)]
    [InlineData(30, 30, 48)]
    public void AddBulletCapsOnePickupAndTheStack(int held, int picked, int total)
    {
        Weapon weapon = NewWeapon();
        BulletScriptableObject other = NewBullet(2), bullet = NewBullet(1);
        // Another bullet type is added first, so the test also checks that the new one becomes
        // active and stays a separate entry.
        weapon.AddBullet(other, 5);
        if (held > 0)
        {
            weapon.AddBullet(bullet, held);
        }

        // 100 in one pickup is cut to 60, 30 plus 10 stack to 40, and 30 plus 30 stop at 48.
        weapon.AddBullet(bullet, picked);

        Assert.Equal(2, weapon.bullets.Count);
        Assert.Same(bullet, weapon.activeBullet.bulletObject);
        Assert.Equal(total, weapon.activeBullet.totalAmount);
        // Nothing has been reloaded, so the whole amount still sits in the reserve.
        Assert.Equal(total, weapon.maxmagazine);
    }

    [Theory]
    [InlineData(0, 0, 0, 0, 0)]
    [InlineData(8, 0, 8, 0, 8)]
    [InlineData(30, 0, 12, 18, 30)]
    [InlineData(30, 5, 12, 18, 30)]
    [InlineData(10, 5, 10, 0, 10)]
    [InlineData(30, 12, 12, 18, 30)]
    public void ReloadSplitsTheTotalIntoMagazineAndReserve(int total, int magazine, int newMagazine, int reserve, int newTotal)
    {
        Weapon weapon = NewWeapon();
        weapon.AddBullet(NewBullet(1), total);
        weapon.magazine = magazine;

        // With a 12-round cap, 30 total gives 12 and 18, 8 gives 8 and 0, and 0 stays 0; the
        // magazine already held never changes the total.
        weapon.Reload();

        Assert.Equal(newMagazine, weapon.magazine);
        Assert.Equal(reserve, weapon.maxmagazine);
        Assert.Equal(newTotal, weapon.activeBullet.totalAmount);
        // MagazineSave must match the magazine just loaded.
        Assert.Equal(newMagazine, weapon.activeBullet.MagazineSave);
    }

    [Fact]
    public void NextBulletWrapsAroundAndRestoresEachMagazine()
    {
        Weapon weapon = NewWeapon();
        weapon.AddBullet(NewBullet(1), 20);
        // With a single type, NextBullet stays on it.
        weapon.NextBullet();
        Assert.Equal(1, weapon.activeBullet.bulletObject.bulletId);
        weapon.AddBullet(NewBullet(2), 20);
        weapon.AddBullet(NewBullet(3), 20);
        // Type 3, added last, is active with four rounds loaded.
        weapon.magazine = 4;

        weapon.NextBullet();
        Assert.Equal(1, weapon.activeBullet.bulletObject.bulletId);
        // Type 1 was never reloaded, so its magazine is empty.
        Assert.Equal(0, weapon.magazine);
        weapon.NextBullet();
        weapon.NextBullet();

        // Two more steps wrap back to type 3 with its four rounds and 16 of 20 in reserve.
        Assert.Equal(3, weapon.activeBullet.bulletObject.bulletId);
        Assert.Equal(4, weapon.magazine);
        Assert.Equal(16, weapon.maxmagazine);
    }

    [Fact]
    public void WeaponUIClearsEmptyFields()
    {
        Map();
        WeaponUI ui = Find<WeaponUI>();
        ui.SetWeaponData("Rifle", "Rifle Round", 5, 10, Kit.Sprite("Full"), Kit.Sprite("Full"));

        // Null and empty values clear the fields; the HUD shows 0/0 and the placeholder icons
        // whatever count is passed.
        ui.SetWeaponData(null, "", 5, null, null, null);

        string shown = Then("show");
        Assert.Contains("WeaponName: \n", shown);
        Assert.Contains("BulletName: \n    BulletsCount: 0/0\n    WeaponIcon: <no-weapon>\n    BulletIcon: <no-bullet>", shown);
    }

    [Theory]
    [InlineData("GetDatabase().GetIcons()", 7)]
    [InlineData("GetDatabase().db.particles", 5)]
    [InlineData("WeaponPrefab.transform.childCount", 4)]
    [InlineData("MinimapIcon.name.Length", 12)]
    [InlineData("WeaponPrefab.transform.parent.parent.name", null)]
    public void ReflectionSystemWalksMethodsFieldsAndPropertiesAndStopsAtNull(string path, object expected)
    {
        Map();
        WeaponScriptableObject rifle = (WeaponScriptableObject)Scenes.Assets.First(a => a.name == "Rifle");

        // Segments ending in () call methods, others read fields or properties; a null midway ends
        // the walk with null.
        object value = ReflectionSystem.GetValue(rifle, rifle, path);

        // Collections are compared by count; the prefab root has no parent, so the last path
        // yields null.
        Assert.Equal(expected, value is ICollection list ? list.Count : value);
        // GetIcons returns a different collection object from db.Icons.
        Assert.NotSame(Find<DatabaseController>().db.Icons, Find<DatabaseController>().GetIcons());
    }
}
