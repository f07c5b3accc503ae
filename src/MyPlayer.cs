/*
 * Holds the player's health, experience, level and money, and mirrors each change into the UI
 * found in Awake. Enemies call TakeDanage; once health reaches zero, imAlive turns false and
 * Update shows the death screen with GManager's stats and disables the first-person controller.
 * The attack point is the spot enemies aim at.
 */
using UnityEngine;

public class MyPlayer : MonoBehaviour
{
    public float Health;
    public float maxHealth = 200;
    public float PlayerXP = 0;
    public float maxPlayerXP = 100;
    public float LevelXPModifier = 1.1f;
    public int PlayerLevel = 1;
    public int PlayerMoney;
    public bool imAlive = true;

    private UI ui;

    private GManager gManager;

    private FirstPersonController firstPersonController;

    [SerializeField] public Transform attackPoint;

    private void Awake()
    {
        ui = FindObjectOfType<UI>();

        // Health starts full; a UI object must exist in the scene, or the next line throws.
        Health = maxHealth;
        ui.playerUI.InitStats(Health, maxHealth, PlayerXP, maxPlayerXP);
        ui.gameStatsUI.SetMoney(PlayerMoney);

        gManager = FindAnyObjectByType<GManager>();
        firstPersonController = FindAnyObjectByType<FirstPersonController>();
    }

    private void Update()
    {
        // This runs every frame while dead, so the death screen is set up again each frame.
        if(imAlive == false)
        {
            string stats = $"Kills: {gManager.kills}\nLivetime: {gManager.daysAlive}\nWaves: {gManager.difficultiProgress}";
            DeathScreen($"You died.", stats);
        }
    }

    public void TakeDanage(float dmg)
    {
        // Health is not clamped: a 150 hit at 100 leaves -50, and the HP bar is still updated.
        Health -= dmg;

        if(Health <= 0)
        {
            imAlive = false;
        }

        ui.playerUI.ChangeHP(Health, maxHealth);
    }

    public void GainXP(float amount)
    {
        // Reaching exactly the max does not level up (90 + 10 stays at 100), and leftover XP is
        // dropped. At 90/100, gaining 20 gives level 2, a max XP of 100 * 1.1 * 2 = 220, XP 0, and
        // maxHealth 200 * 1.1 * 2 = 440.
        if (PlayerXP + amount > maxPlayerXP) //if its more that max, then levelup
        {
            PlayerLevel += 1; //level up
            maxPlayerXP *= LevelXPModifier * PlayerLevel; //increase max XP threshold
            PlayerXP = 0; //reset current xp
            maxHealth *= LevelXPModifier * PlayerLevel; //Increase maximum HP
            Health = maxHealth; //Fully heal

            ui.playerUI.InitStats(Health, maxHealth, PlayerXP, maxPlayerXP);
            ui.playerUI.ChangeHP(Health, maxHealth);
            ui.playerUI.ChangeLevel(PlayerLevel);
        }
        else //otherwise correctly add the xp
        {
            PlayerXP += amount;
        }

        ui.playerUI.ChangeXP(PlayerXP, maxPlayerXP);
    }

    public void GainMoney(int amount)
    {
        PlayerMoney += amount;
        ui.gameStatsUI.SetMoney(PlayerMoney);
    }

    public void DeathScreen(string reason, string data)
    {
        firstPersonController.enabled = false;
        ui.gameOverScreenUI.InitData(data, reason);
        ui.gameOverScreenUI.ChangeState(true);
    }
}
