/*
 * Plays the map scene and checks wave spawning from portals, enemy targeting and attacks, damage
 * popups and money drops, player XP and levels, building damage stages and removal, game over with
 * its saved best run, pausing, and per-frame visuals. The helpers at the top find scene objects by
 * type, and Map prepends the clicks that reach the map. Tests read back the text the run shows,
 * and that text also echoes the commands, which lets a test cut it at a command.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

/// <summary>
/// The map scene (see the layout at the top of example/MapScene.cs), reached as the program joins
/// it: Solo, the Farmland card, Load.
/// </summary>
public class MapTests
{
    /// <summary>
    /// Returns the shown text of the whole sequence, including the three navigation clicks.
    /// </summary>
    static string Map(params string[] commands) => Play.Start(new[] { "click Solo", "click Card", "click Load" }.Concat(commands).ToArray());

    static T Find<T>() where T : Object => Object.FindAnyObjectByType<T>();

    static Enemy[] Enemies() => Object.FindObjectsOfType<Enemy>();

    /// <summary>
    /// Gives null when no building has that name, for example once it has been destroyed.
    /// </summary>
    static DestructableBuilding Building(string name) => Object.FindObjectsOfType<DestructableBuilding>().FirstOrDefault(b => b.name == name);

    /// <summary>
    /// The animator is read through AnimationsController, not from the enemy's own components.
    /// </summary>
    static Animator AnimatorOf(Enemy enemy) => enemy.GetComponent<AnimationsController>().animator;

    [Fact]
    public void AnEnemyOfTheWaveComesOutOfAPortalEverySpawnFreq()
    {
        // One enemy exists after 0.1 s and a second after 5.1 s. Each must stand at a portal end
        // point, compared with Vector3 ==.
        string shown = Map("wait 0.1", "show");

        Assert.Contains("Kills: Kills: 0", shown);
        Assert.Contains("DaysAlive: Days Alive: 1", shown);
        Vector3[] endPoints = Find<GManager>().portals.Select(p => p.endPoint.position).ToArray();
        Assert.Single(Enemies());
        Play.Then("wait 5");
        Assert.Equal(2, Enemies().Length);
        Assert.All(Enemies(), e => Assert.Contains(endPoints, p => p == e.transform.position));
    }

    [Fact]
    public void AnEnemyScreamsAttacksTheNearestBuildingAndBitesThePlayerInReach()
    {
        Map("wait 0.1");
        Enemy enemy = Enemies()[0];
        float x = enemy.transform.position.x;
        Assert.True(AnimatorOf(enemy).GetBool("scream"));
        // The target is the nearer building: a spawn with x < 0 goes for the Barn, otherwise for
        // the Farmhouse.
        Assert.Equal(x < 0 ? "Barn" : "Farmhouse", enemy.GetComponent<EnemyAI>().enemyTarget.targetObject.name);
        Assert.True(AnimatorOf(enemy).GetBool("attack"));
        Color healthy = Find<PlayerUI>().HealthBarImage.color;

        // Standing at z 4.5 in line with the enemy stops DoAttackTarget on the building. At z 5.3
        // the bite lands for 10 of 200 HP and recolours the health bar. The next bite waits about
        // 2 s: HP is still 190 after 1.9 s and 180 after 2.1 s.
        Play.Then($"move {x} 0 4.5", "wait 0.1");
        Assert.False(enemy.GetComponent<EnemyAI>().IsInvoking("DoAttackTarget"));
        string shown = Play.Then($"move {x} 0 5.3", "show");

        Assert.True(AnimatorOf(enemy).GetBool("bite"));
        Assert.Contains("HP: 190 of 200", shown);
        Assert.NotEqual(healthy, Find<PlayerUI>().HealthBarImage.color);
        shown = Play.Then("wait 1.9", "show", "wait 0.2", "show");
        // Cutting the text at the echoed "wait 0.2" keeps only the first "show" output.
        Assert.Contains("HP: 190 of 200", shown.Substring(0, shown.IndexOf("wait 0.2")));
        Assert.Contains("HP: 180 of 200", shown);
    }

    /// <summary>
    /// There are three cases. With the player out of range, the enemy attacks the Farmhouse at
    /// speed 4 with neither walk flag set. With the player at z 4.5, it runs at the player at speed
    /// 4. With the Farmhouse destroyed, it walks to the Barn at speed 2.
    /// </summary>
    [Theory]
    [InlineData(0, false, "Farmhouse", true, null, 4f)]
    [InlineData(4.5f, false, "Player", false, "running", 4f)]
    [InlineData(0, true, "Barn", false, "walking", 2f)]
    public void AnEnemyTargetsThePlayerInDetectionRangeElseTheNearestBuilding(float playerZ, bool farmhouseGone, string target, bool attacking, string moving, float speed)
    {
        Map("wait 0.1");
        // The enemy from the x > 0 portal, whose nearest building is the Farmhouse.
        Enemy enemy = Enemies().First(e => e.transform.position.x > 0);
        if (farmhouseGone)
        {
            Building("Farmhouse").TakeDamage(200);
        }

        // A playerZ of 0 leaves the player where it is and only lets time pass.
        Play.Then(playerZ == 0 ? "wait 0.1" : $"move 6 0 {playerZ}", "wait 0.1");

        EnemyAI ai = enemy.GetComponent<EnemyAI>();
        Assert.Equal(target, ai.enemyTarget.targetObject.name);
        Assert.Equal(attacking, ai.IsInvoking("DoAttackTarget"));
        Animator animator = AnimatorOf(enemy);
        Assert.Equal(moving, new[] { "walking", "running" }.FirstOrDefault(animator.GetBool));
        Assert.Equal(speed, animator.speed);
    }

    [Fact]
    public void AHitShowsAPopupAndALethalHitPaysOutDropsMoneyAndRemovesTheBody()
    {
        Map("wait 0.1");
        Enemy enemy = Enemies()[0];
        // Thirty damage of 100 leaves 70, and the bar fill takes the gradient colour at 0.7. After
        // 1.1 s the popup has moved and faded. The lethal 70 then drops Gold 25 at the body plus
        // 0.5 on y, grants 60 XP and a kill, and starts "dying".
        enemy.TakeDamage(30);
        DamagePopupController popup = Find<DamagePopupController>();
        Vector3 start = popup.transform.position;

        string shown = Play.Then("wait 1.1", "show");

        Assert.Contains("Health: 70 of 100", shown);
        Assert.Contains("Damage: 30.0", shown);
        Assert.Equal(enemy.healthColor.Evaluate(0.7f), enemy.healthBarFill.color);
        Assert.NotEqual(start, popup.transform.position);
        Assert.True(popup.text.color.a < 1);
        Vector3 at = enemy.transform.position;
        enemy.TakeDamage(70);
        ItemPickup drop = Object.FindObjectsOfType<ItemPickup>().Last();
        Assert.Equal(at + new Vector3(0, 0.5f, 0), drop.transform.position);
        Assert.Equal(("Gold", "25", "coin"), (drop.itemName.text, drop.itemAmount.text, drop.pickupIcon.sprite.name));
        shown = Play.Then("show");
        Assert.Single(Object.FindObjectsOfType<DamagePopupController>());
        Assert.True(AnimatorOf(enemy).GetCurrentAnimatorStateInfo(0).IsName("dying"));
        Assert.Contains("XP: 60 of 100", shown);
        Assert.Contains("Kills: Kills: 1", shown);
        Assert.DoesNotContain("Health: 70 of 100", shown);

        // After 5.1 s the body and its popup are gone. A second kill gives 60 + 60 = 120 XP
        // against a max of 100, so the player goes to level 2 with 440 HP, and XP restarts at 0 of
        // 220.
        Play.Then("wait 5.1");
        Assert.True(enemy == null);
        Assert.Null(Find<DamagePopupController>());
        Enemies()[0].TakeDamage(100);
        shown = Play.Then("show");
        Assert.Contains("Level: Level: 2", shown);
        Assert.Contains("HP: 440 of 440", shown);
        Assert.Contains("XP: 0 of 220", shown);
        Assert.Contains("Kills: Kills: 2", shown);
    }

    /// <summary>
    /// At exactly 100 of 100 there is no level-up. At 101 the player reaches level 2, the excess XP
    /// is dropped to 0, max XP becomes 220, and max health becomes 440 with health refilled.
    /// </summary>
    [Theory]
    [InlineData(100, 1, 100, 100, 200)]
    [InlineData(101, 2, 0, 220, 440)]
    public void GainXPLevelsUpOnceWhenTheThresholdIsPassed(float amount, int level, float xp, float maxXp, float maxHealth)
    {
        Map();
        MyPlayer player = Find<MyPlayer>();

        player.GainXP(amount);

        Assert.Equal((level, xp, maxXp, maxHealth, maxHealth), (player.PlayerLevel, player.PlayerXP, player.maxPlayerXP, player.maxHealth, player.Health));
        Assert.Equal((xp, maxXp), (Find<PlayerUI>().XPBar.value, Find<PlayerUI>().XPBar.maxValue));
    }

    [Fact]
    public void BuildingsFallAndWithNoneLeftTheRunEndsSpawningStopsAndEnemiesTurnToThePlayer()
    {
        // After 45 s the enemies have destroyed both buildings and the run has ended without
        // errors. The remaining enemies turn to the Player, and the enemy count is unchanged 10 s
        // later, so spawning has stopped.
        string shown = Map("wait 45", "show");

        Assert.Empty(Object.FindObjectsOfType<DestructableBuilding>());
        Assert.Empty(Find<GManager>().buildingsInGame);
        Assert.Contains("Title: Game Over - You got destroyed.", shown);
        Assert.Contains("CurrentStats: Kills: 0 / Livetime: 1 / Waves: 0", shown);
        Assert.Empty(Play.Errors);
        Assert.All(Enemies(), e => Assert.Equal("Player", e.GetComponent<EnemyAI>().enemyTarget.targetObject.name));
        int enemies = Enemies().Length;
        Play.Then("wait 10");
        Assert.Equal(enemies, Enemies().Length);
    }

    /// <summary>
    /// The Barn's stages: after 67 damage it is still Full, 68 to 135 shows Half, 136 shows Low,
    /// and 200 removes it from the scene and from buildingsInGame.
    /// </summary>
    [Theory]
    [InlineData(67, "Full")]
    [InlineData(68, "Half")]
    [InlineData(135, "Half")]
    [InlineData(136, "Low")]
    [InlineData(200, null)]
    public void BuildingStagesFollowHealthAndAtZeroTheBuildingLeaves(float damage, string stage)
    {
        Map("key Escape");
        DestructableBuilding barn = Building("Barn");

        barn.TakeDamage(damage);
        Play.Then("wait 0.1");

        if (stage == null)
        {
            Assert.True(barn == null);
            Assert.Equal(new[] { "Farmhouse" }, Find<GManager>().buildingsInGame.Select(b => b.name));
            return;
        }
        // Exactly one stage object may be active, and its name must match the expected stage.
        Assert.Equal(new[] { stage }, new[] { barn.fullHealthPrefab, barn.halfHealthPrefab, barn.lowHealthPrefab }.Where(s => s.activeSelf).Select(s => s.name));
    }

    /// <summary>
    /// The buildings carry ids 1 and 2. Removing 1 leaves 2, and id 3 matches nothing, so both
    /// stay. The list is changed in place, since buildings and buildingsInGame stay the same
    /// instance.
    /// </summary>
    [Theory]
    [InlineData(1, new[] { 2 })]
    [InlineData(3, new[] { 1, 2 })]
    public void RemoveBuildingDropsTheBuildingWithThatId(int id, int[] left)
    {
        Map();
        GManager manager = Find<GManager>();

        manager.RemoveBuilding(id);

        Assert.Equal(left, manager.buildingsInGame.Select(b => b.id));
        Assert.Same(manager.buildings, manager.buildingsInGame);
    }

    [Fact]
    public void WalkingOntoMoneyPaysAndZeroHealthEndsTheRun()
    {
        string shown = Map("wait 0.1", "show");
        Assert.Contains("HP: 200 of 200", shown);
        Assert.Contains("XP: 0 of 100", shown);
        Assert.Contains("Money: Money: 0", shown);
        Enemy enemy = Enemies()[0];
        enemy.TakeDamage(100);

        // The kill leaves the money at the body, and walking to z 6.3 at that x collects 25. After
        // that, TakeDanage(200) empties the 200 HP, ends the run with "You died", and blocks
        // movement.
        shown = Play.Then($"move {enemy.transform.position.x} 0 6.3", "show");
        Assert.Contains("Money: Money: 25", shown);

        Find<MyPlayer>().TakeDanage(200);
        shown = Play.Then("wait 0.1", "show", "move 0 0 0");
        Assert.Contains("HP: 0 of 200", shown);
        Assert.Contains("Title: Game Over - You died.", shown);
        Assert.Contains("The player can't move now.", shown);
        Assert.False(Find<FirstPersonController>().enabled);
    }

    [Fact]
    public void GameOverSavesTheRunAndTheMapCardShowsItAfterARestart()
    {
        Map("wait 0.1");
        Enemies()[0].TakeDamage(100);
        Building("Barn").TakeDamage(200);
        Building("Farmhouse").TakeDamage(200);

        string shown = Play.Then("wait 0.1", "show");
        Assert.Contains("CurrentStats: Kills: 1 / Livetime: 1 / Waves: 0", shown);
        // The best-run text on the game over screen must equal the high score that GlobalData
        // reports for the map.
        Assert.Equal(GlobalData.Instance.GetHightScoreForMap(), Find<GameOverScreen>().bestStats.text);
        shown = Play.Then("click PlayAgain", "show");
        Assert.Contains("== Farmland ==", shown);
        Assert.Contains("Kills: Kills: 0", shown);
        Assert.DoesNotContain("Game Over", shown);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);

        Play.Then("wait 0.1");
        Enemies()[0].TakeDamage(100);
        Building("Barn").TakeDamage(200);
        Building("Farmhouse").TakeDamage(200);
        shown = Play.Then("wait 0.1", "click Exit", "show");
        Assert.Contains("== SoloGame ==", shown);
        Assert.Contains("MAP: Farmland  / Livetime: 1min / Kills: 1", shown);

        // Restarting the host on the same save folder shows the Solo card still has the second
        // run's summary, so it was written to disk.
        Host.SavePath = Play.SaveFolder;
        Host.Start();
        shown = Play.Then("click Solo", "show");
        Assert.Contains("MAP: Farmland  / Livetime: 1min / Kills: 1", shown);
    }

    [Fact]
    public void EscapePausesTheGameAndEscapeOrResumeUndoesIt()
    {
        // Escape shows Resume, refuses movement, and unlocks the cursor. An enemy spawned during
        // the paused 5 s does not scream until a second Escape resumes the game, and the Resume
        // button unpauses in the same way.
        string shown = Map("key Escape", "show", "move 1 0 0", "wait 5");
        Assert.Contains("[Resume]", shown);
        Assert.Contains("The player can't move now.", shown);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        Assert.True(Find<GManager>().GetPause());
        Enemy late = Enemies().Last();
        Assert.False(AnimatorOf(late).GetBool("scream"));

        shown = Play.Then("key Escape", "wait 0.1", "show");
        Assert.DoesNotContain("[Resume]", shown);
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Assert.True(Find<FirstPersonController>().enabled);
        Assert.True(AnimatorOf(late).GetBool("scream"));

        Play.Then("key Escape", "click Resume");
        Assert.False(Find<GManager>().GetPause());
        shown = Play.Then("key Escape", "click MainMenu", "show");
        Assert.Contains("== MainMenu ==", shown);
    }

    [Fact]
    public void HealthBarsFaceTheCameraFogSkipsTheMinimapPickupsSpinAndTheCrateFalls()
    {
        Map("wait 0.1");
        var fog = new Dictionary<string, bool>();
        System.Action<ScriptableRenderContext, Camera> record = (context, camera) => fog[camera.name] = RenderSettings.fog;
        // The handler records, per camera, whether fog is on as rendering begins. It is removed
        // after the wait so it does not outlive this test.
        RenderPipelineManager.beginCameraRendering += record;
        Transform coins = Object.FindObjectsOfType<RotateGameObject>().First(r => r.name == "Coins").transform;
        Quaternion turned = coins.rotation;
        Rigidbody crate = Find<ApplyGravity>().GetComponent<Rigidbody>();
        float speed = crate.velocity.y;

        Play.Then("wait 1");
        RenderPipelineManager.beginCameraRendering -= record;

        Transform bar = Enemies()[0].GetComponentInChildren<Billboard>().transform;
        Vector3 fromCamera = (bar.position - Camera.main.transform.position).normalized;
        // A dot product above 0.999 means the bar faces along the line from the camera. Within the
        // same second, the coins turn about 90 degrees and the crate's y velocity drops.
        Assert.True(Vector3.Dot(bar.forward, fromCamera) > 0.999f);
        Assert.False(fog["MinimapCamera"]);
        Assert.True(fog["PlayerCamera"]);
        Assert.InRange(Quaternion.Angle(turned, coins.rotation), 89.5f, 90.5f);
        Assert.True(crate.velocity.y < speed);
    }
}
