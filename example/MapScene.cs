using System.Collections.Generic;
using UnityEngine;

// The map scenes (Farmland, Canyon, Volcano share this layout). World units, y up, the player
// looks along +z at the start. There is no root motion, so enemies act where they spawn.
//
//   Ground        a box whose top is y = 0, layer 6 (Ground), from -50 to 50 on x and z.
//   Player        an instance of the player prefab (GManager.playerPrefab) at PlayerSpawn
//                 (0, 0, 0), layer 7 (Player), tag Player, kinematic body; capsule of
//                 radius 0.4 from y 0 to 2; attack point (0, 1, 0); camera (0, 1.6, 0), tagged
//                 MainCamera, its RaycastTarget ignores layer 7; weaponSpawnPosition under it.
//   Barn          building id 1 at (-6, 0, 10), box 4 x 3 x 4, attack point (-6, 1, 7.8).
//   Farmhouse     building id 2 at (6, 0, 10), same box, attack point (6, 1, 7.8).
//   PortalWest    at (-6, 0, 4); spawn point = end point = (-6, 0, 6.8), in front of the Barn.
//   PortalEast    at (6, 0, 4); spawn point = end point = (6, 0, 6.8), in front of the Farmhouse.
//   Enemies       "Zombie", tag Enemy, stand at their portal's end point: capsule and box of
//                 0.8 x 2 x 0.8 from y 0 to 2, so a shot at (-6, 1, 6.8) or (6, 1, 6.8) hits them.
//                 100 health, detection range 3, attack range 1.5 (reach 2), 10 damage every 2 s.
//   Coins         a spinning money pickup (25) at (4, 0.5, -3); dropped money lands half a unit
//                 above the dead enemy: (-6, 0.5, 6.8) or (6, 0.5, 6.8).
//   Crate         an ApplyGravity box falling from (-4, 10, -3) onto the ground.
//   Free ground   x from -3 to 3, z from -10 to 3 holds nothing: room for the weapon pickups.
//   Waves         a Zombie every 5 s from a random portal, the first at once; left alone they
//                 bring both buildings down in about 40 s (game over).
//   Reach         the player at (-6, 0, 5.3) or (6, 0, 5.3) is within an enemy's reach; at z 4.5
//                 it is detected but out of reach; at the start it is out of detection.

/// <summary>
/// A map scene: GManager, the HUD with its nine panels, the player, AudioManager, the buildings,
/// the portals, the minimap camera, the scene helpers, and the prefabs and assets of the wave.
/// </summary>
public static class MapScene
{
    public const int GroundLayer = 6;
    public const int PlayerLayer = 7;

    public static void Build()
    {
        Transform prefabs = Kit.Prefabs();

        BoxCollider ground = Kit.Add<BoxCollider>("Ground", null, new Vector3(0, -0.5f, 0));
        ground.size = new Vector3(100, 1, 100);
        ground.gameObject.layer = GroundLayer;

        BuildHud();

        ItemPickup money = BuildMoney(prefabs);
        LootScriptableObject loot = Kit.Asset<LootScriptableObject>("ZombieLoot");
        loot.dropTable.Add(new DropTable { item = money, dropChance = 100 });

        EnemyScriptableObject zombie = Kit.Asset<EnemyScriptableObject>("Zombie");
        zombie.EnemyName = "Zombie";
        zombie.enemyAgression = Base.EnemyAgression.Agressive;
        zombie.minimapIcon = Kit.Image(prefabs, "EnemyMinimapIcon", Kit.Sprite("enemy-dot")).gameObject;
        zombie.attackRange = 1.5f;
        zombie.attackDamage = 10;
        zombie.attackSpeed = 2;
        zombie.expirienceGain = 60;

        WaveScriptableObject wave = Kit.Asset<WaveScriptableObject>("Wave1");
        wave.enemys.Add(BuildEnemy(prefabs, zombie, loot));

        GManager manager = Kit.Add<GManager>("GManager");
        manager.spawnerEnabled = true;
        manager.SpawnFreq = 5;
        manager.waves.Add(wave);
        manager.playerSpawnPosition = Kit.Obj("PlayerSpawn").transform;
        manager.playerPrefab = BuildPlayer(prefabs);
        Object.Instantiate(manager.playerPrefab, manager.playerSpawnPosition.position, Quaternion.identity).name = "Player";
        manager.buildings = new List<DestructableBuilding>
        {
            BuildBuilding("Barn", 1, new Vector3(-6, 0, 10)),
            BuildBuilding("Farmhouse", 2, new Vector3(6, 0, 10)),
        };
        manager.portals.Add(BuildPortal("PortalWest", new Vector3(-6, 0, 4)));
        manager.portals.Add(BuildPortal("PortalEast", new Vector3(6, 0, 4)));

        Kit.Add<AudioManager>("AudioManager");

        Camera minimapCamera = Kit.Add<Camera>("MinimapCamera", null, new Vector3(0, 40, 0));
        minimapCamera.transform.rotation = Quaternion.Euler(90, 0, 0);
        Kit.Add<IgnoreFogOnCamera>("FogSwitch").cameraWithoutFog = minimapCamera;

        Object.Instantiate(money.gameObject, new Vector3(4, 0.5f, -3), Quaternion.identity).name = "Coins";

        Rigidbody crate = Kit.Add<Rigidbody>("Crate", null, new Vector3(-4, 10, -3));
        crate.useGravity = false;
        crate.gameObject.AddComponent<BoxCollider>();
        ApplyGravity gravity = crate.gameObject.AddComponent<ApplyGravity>();
        gravity.groundCheck = Kit.Obj("GroundCheck", crate.transform, new Vector3(0, -0.5f, 0)).transform;
        gravity.groundLayer = 1 << GroundLayer;

        MapWeapons.Build(prefabs);
    }

    static GameObject BuildPlayer(Transform prefabs)
    {
        GameObject player = Kit.Obj("Player", prefabs);
        player.tag = "Player";
        player.layer = PlayerLayer;
        MyPlayer myPlayer = player.AddComponent<MyPlayer>();
        myPlayer.attackPoint = Kit.Obj("AttackPoint", player.transform, new Vector3(0, 1, 0)).transform;
        player.AddComponent<WeaponSystem>();
        player.AddComponent<FirstPersonController>();
        CapsuleCollider body = player.AddComponent<CapsuleCollider>();
        body.center = new Vector3(0, 1, 0);
        body.radius = 0.4f;
        player.AddComponent<Rigidbody>().isKinematic = true;

        Camera camera = Kit.Add<Camera>("PlayerCamera", player.transform, new Vector3(0, 1.6f, 0));
        camera.tag = "MainCamera";
        camera.gameObject.layer = PlayerLayer;
        camera.gameObject.AddComponent<RaycastTarget>().layerMask = 1 << PlayerLayer;
        player.GetComponent<WeaponSystemVisual>().weaponSpawnPosition = Kit.Obj("WeaponSpawnPosition", camera.transform, new Vector3(0.3f, -0.3f, 0.5f)).transform;
        return player;
    }

    static DestructableBuilding BuildBuilding(string name, int id, Vector3 position)
    {
        DestructableBuilding building = Kit.Add<DestructableBuilding>(name, null, position);
        building.tag = "Building";
        building.id = id;
        BoxCollider walls = building.gameObject.AddComponent<BoxCollider>();
        walls.center = new Vector3(0, 1.5f, 0);
        walls.size = new Vector3(4, 3, 4);
        building.attackPoint = Kit.Obj("AttackPoint", building.transform, new Vector3(0, 1, -2.2f)).transform;
        string art = name.ToLowerInvariant();
        building.fullHealthPrefab = Kit.Image(building.transform, "Full", Kit.Sprite(art + "-full")).gameObject;
        building.halfHealthPrefab = Kit.Image(building.transform, "Half", Kit.Sprite(art + "-half")).gameObject;
        building.lowHealthPrefab = Kit.Image(building.transform, "Low", Kit.Sprite(art + "-low")).gameObject;
        return building;
    }

    /// <summary>
    /// Enemies do not walk (no root motion), so the end point is where they spawn.
    /// </summary>
    static Portal BuildPortal(string name, Vector3 position)
    {
        Portal portal = Kit.Add<Portal>(name, null, position);
        portal.spawnPoint = Kit.Obj("SpawnPoint", portal.transform, new Vector3(0, 0, 2.8f)).transform;
        portal.endPoint = Kit.Obj("EndPoint", portal.transform, new Vector3(0, 0, 2.8f)).transform;
        portal.minimapIcon = Kit.Image(portal.transform, "MinimapIcon", Kit.Sprite("portal")).transform;
        portal.minimapIcon.localPosition = new Vector3(0, 5, 0);
        return portal;
    }

    static Enemy BuildEnemy(Transform prefabs, EnemyScriptableObject asset, LootScriptableObject loot)
    {
        GameObject zombie = Kit.Obj(asset.EnemyName, prefabs);
        zombie.tag = "Enemy";
        AnimationsController animations = zombie.AddComponent<AnimationsController>();
        animations.animator = Kit.Add<Animator>("Model", zombie.transform);

        Enemy enemy = zombie.AddComponent<Enemy>();
        enemy.enemyObject = asset;
        enemy.minimapIconPosition = Kit.Obj("MinimapIcon", zombie.transform, new Vector3(0, 5, 0)).transform;
        Transform healthBar = Kit.Canvas("HealthBar", 0, zombie.transform).transform;
        healthBar.localPosition = new Vector3(0, 2.3f, 0);
        healthBar.gameObject.AddComponent<Billboard>();
        enemy.enemyName = Kit.Text(healthBar, "EnemyName");
        enemy.healthBar = Kit.Slider(healthBar, "Health");
        enemy.healthBarFill = Kit.Image(enemy.healthBar.transform, "HealthFill");
        enemy.healthColor = Kit.Gradient(Color.red, Color.green);
        enemy.popupSpawnLocation = Kit.Obj("PopupSpawn", zombie.transform, new Vector3(0, 2.6f, 0)).transform;

        DamagePopupController popup = Kit.Add<DamagePopupController>("DamagePopup", prefabs);
        popup.text = Kit.Text(popup.transform, "Damage");
        popup.moveDistance = 1;
        enemy.popupPrefab = popup.transform;

        EnemyAI ai = zombie.AddComponent<EnemyAI>();
        ai.PlayerTag = "Player";
        ai.ObjectTag = "Building";
        Kit.Inspector(zombie.AddComponent<LootManager>(), "loot", loot);

        BoxCollider box = zombie.AddComponent<BoxCollider>();
        box.center = new Vector3(0, 1, 0);
        box.size = new Vector3(0.8f, 2, 0.8f);
        CapsuleCollider capsule = zombie.AddComponent<CapsuleCollider>();
        capsule.center = new Vector3(0, 1, 0);
        capsule.radius = 0.4f;
        zombie.AddComponent<Rigidbody>().mass = 60;
        return enemy;
    }

    /// <summary>
    /// The money pickup that enemies drop: a trigger the player walks onto, dressed from its asset
    /// in Awake.
    /// </summary>
    static ItemPickup BuildMoney(Transform prefabs)
    {
        MoneyPickupScriptableObject gold = Kit.Asset<MoneyPickupScriptableObject>("Gold");
        gold.MoneyName = "Gold";
        gold.MoneyIcon = Kit.Sprite("coin");

        ItemPickup pickup = Kit.Pickup(prefabs, "MoneyPickup", Vector3.zero, gold, Base.PickupType.Money, 25);
        pickup.gameObject.AddComponent<RotateGameObject>().rotationSpeed = 90;
        return pickup;
    }

    static void BuildHud()
    {
        Transform hud = Kit.Canvas("HUD").transform;
        UI ui = hud.gameObject.AddComponent<UI>();

        ui.weaponUI = Kit.Add<WeaponUI>("WeaponUI", hud);
        ui.weaponUI.weaponName = Kit.Text(ui.weaponUI.transform, "WeaponName");
        ui.weaponUI.bulletName = Kit.Text(ui.weaponUI.transform, "BulletName");
        ui.weaponUI.bulletsCount = Kit.Text(ui.weaponUI.transform, "BulletsCount");
        ui.weaponUI.weaponIcon = Kit.Image(ui.weaponUI.transform, "WeaponIcon");
        ui.weaponUI.bulletIcon = Kit.Image(ui.weaponUI.transform, "BulletIcon");
        ui.weaponUI.emptyWeapon = Kit.Sprite("no-weapon");
        ui.weaponUI.emptyBullet = Kit.Sprite("no-bullet");

        ui.warningUI = Kit.Add<WarningUI>("WarningUI", hud);
        Kit.Text(ui.warningUI.transform, "Warning", "Low ammo!");
        ui.warningUI.gameObject.SetActive(false);

        ui.targetInfoUI = Kit.Add<TargetInfoUI>("TargetInfoUI", hud);
        ui.targetInfoUI.text = Kit.Text(ui.targetInfoUI.transform, "TargetName");
        ui.targetInfoUI.gameObject.SetActive(false);

        ui.reloadUI = Kit.Add<ReloadUI>("ReloadUI", hud);
        ui.reloadUI.loadinBar = Kit.Slider(ui.reloadUI.transform, "Reloading");
        ui.reloadUI.gameObject.SetActive(false);

        ui.playerUI = Kit.Add<PlayerUI>("PlayerUI", hud);
        ui.playerUI.HPBar = Kit.Slider(ui.playerUI.transform, "HP");
        ui.playerUI.HealthBarImage = Kit.Image(ui.playerUI.HPBar.transform, "HPFill");
        ui.playerUI.HealthColor = Kit.Gradient(Color.red, Color.green);
        ui.playerUI.XPBar = Kit.Slider(ui.playerUI.transform, "XP");
        ui.playerUI.ExpirienceImage = Kit.Image(ui.playerUI.XPBar.transform, "XPFill");
        ui.playerUI.ExpirienceColor = Kit.Gradient(Color.white, Color.blue);
        ui.playerUI.levelText = Kit.Text(ui.playerUI.transform, "Level", "Level: 1");

        ui.crosshairUI = Kit.Add<CrosshairUI>("CrosshairUI", hud);

        ui.gameStatsUI = Kit.Add<GameStatsUI>("GameStatsUI", hud);
        ui.gameStatsUI.clock = Kit.Text(ui.gameStatsUI.transform, "Clock", "00:00");
        ui.gameStatsUI.killsText = Kit.Text(ui.gameStatsUI.transform, "Kills");
        ui.gameStatsUI.daysAliveText = Kit.Text(ui.gameStatsUI.transform, "DaysAlive");
        ui.gameStatsUI.moneyText = Kit.Text(ui.gameStatsUI.transform, "Money");

        GameOverScreen gameOver = Kit.Add<GameOverScreen>("GameOverScreen", hud);
        gameOver.title = Kit.Text(gameOver.transform, "Title");
        gameOver.currentStats = Kit.Text(gameOver.transform, "CurrentStats");
        gameOver.bestStats = Kit.Text(gameOver.transform, "BestStats");
        Kit.Button(gameOver.transform, "PlayAgain", gameOver.PlayAgain);
        Kit.Button(gameOver.transform, "Exit", gameOver.Exit);
        ui.gameOverScreenUI = gameOver;

        PauseMenuUI pause = Kit.Add<PauseMenuUI>("PauseMenuUI", hud);
        Kit.Text(pause.transform, "Paused", "Paused");
        Kit.Button(pause.transform, "Resume", pause.ResumeGame);
        Kit.Button(pause.transform, "MainMenu", pause.GoToMainMenu);
        ui.pauseMenuUI = pause;
    }
}
