/*
 * Runs one round of the wave-defense mode. Awake sets up the UI counters, places the player and,
 * if the spawner is enabled, starts calling EnemySpawner every SpawnFreq seconds. Each spawn picks
 * a random enemy from the current wave and a random portal, and sends the enemy toward that
 * portal's end point. Buildings are removed through RemoveBuilding, and Update ends the game once
 * none remain. Other scripts read pause and alive state through the getters, and AddKill keeps the
 * kill counter on screen up to date.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GManager : MonoBehaviour
{
    [Header("MyPlayer")]
    [SerializeField] public GameObject playerPrefab;
    [SerializeField] public Transform playerSpawnPosition;

    [Header("Enable Spawner")]
    [SerializeField] public bool spawnerEnabled;

    [Header("Game Progress")]
    [SerializeField] public int kills;
    [SerializeField] public List<Portal> portals = new();
    [SerializeField] public List<WaveScriptableObject> waves = new();
    [SerializeField] public float SpawnFreq = 10f;
    [SerializeField] public int daysAlive = 1;

    [Header("Buildings")]
    [SerializeField] public List<DestructableBuilding> buildings;
    /// <summary>
    /// Awake points this at the same list object as buildings, so removals here also shrink
    /// buildings.
    /// </summary>
    public List<DestructableBuilding> buildingsInGame = new();

    /// <summary>
    /// Index into waves used by EnemySpawner; it must stay below waves.Count.
    /// </summary>
    public int difficultiProgress = 0;
    private UI ui;
    public bool isGameOver = false;
    private MyPlayer myPlayer;
    private bool isInPause;

    private void Awake()
    {
        ui = FindAnyObjectByType<UI>();
        ui.gameStatsUI.SetKills(kills);
        ui.gameStatsUI.SetDaysAlive(daysAlive);
        playerPrefab.transform.position = playerSpawnPosition.position;
        myPlayer = FindAnyObjectByType<MyPlayer>();
        Cursor.lockState = CursorLockMode.Locked;
        buildingsInGame = buildings;
        if (spawnerEnabled)
        {
            // The interval is read once here, so changing SpawnFreq later does not change the
            // spawn rate.
            InvokeRepeating("EnemySpawner", 0f, SpawnFreq);
        }
    }
    private void Update()
    {
        if (myPlayer.imAlive && Input.GetKeyDown(KeyCode.Escape))
        {
            ui.pauseMenuUI.ShowPauseMenu();
        }
        // Escape is read above this return, so it is still handled while paused; only the
        // game-over checks below are skipped.
        if (isInPause)
        {
            return;
        }
        if (isGameOver)
        {
            CancelInvoke("EnemySpawner");
        }
        // Checked on every unpaused frame, so while the list stays empty the death screen call
        // repeats each frame.
        if (buildingsInGame.Count == 0)
        {
            isGameOver = true;
            string detalStats = $"Kills: {kills}\nLivetime: {daysAlive}\nWaves: {difficultiProgress}";
            myPlayer.DeathScreen("You got destroyed.", detalStats);
        }
    }
    private void EnemySpawner()
    {
        // Random.Range with int arguments excludes the upper bound, so a wave of 3 enemies yields
        // index 0, 1 or 2.
        int enemyIndex = Random.Range(0, waves[difficultiProgress].enemys.Count);
        int randomPortal = Random.Range(0, portals.Count);
        var enemy = Instantiate(waves[difficultiProgress].enemys[enemyIndex].gameObject, portals[randomPortal].spawnPoint.position, portals[randomPortal].transform.rotation).GetComponent<EnemyAI>();
        enemy.SetInitndPoint(portals[randomPortal].endPoint);
    }

    public void RemoveBuilding(int _id)
    {
        foreach (DestructableBuilding building in buildingsInGame)
        {
            // Only the first building with a matching id is removed, and returning at once keeps
            // the foreach from continuing over the changed list.
            if (building.id == _id)
            {
                int index = buildingsInGame.IndexOf(building);
                buildingsInGame.RemoveAt(index);
                return;
            }
        }
    }
    public void AddKill(int amount)
    {
        kills += amount;
        ui.gameStatsUI.SetKills(kills);
    }
    public void SetPause(bool state)
    {
        isInPause = state;
    }
    public bool GetPause()
    {
        return isInPause;
    }
    public bool GetAliveStatus()
    {
        return myPlayer.imAlive;
    }
    public List<GameObject> GetAliveBuildings()
    {
        List<GameObject> result = new();
        foreach (DestructableBuilding building in buildingsInGame)
        {
            result.Add(building.gameObject);
        }
        return result;
    }
}
