/*
 * Holds references to the HUD panels so that other components, such as WeaponSystem, find this one
 * object and reach each panel through its fields. It has no behaviour of its own.
 */
using UnityEngine;

public class UI : MonoBehaviour
{
    [SerializeField]
    public WeaponUI weaponUI;
    [SerializeField]
    public WarningUI warningUI;
    [SerializeField]
    public TargetInfoUI targetInfoUI;
    [SerializeField]
    public ReloadUI reloadUI;
    [SerializeField]
    public PlayerUI playerUI;
    [SerializeField]
    public CrosshairUI crosshairUI;
    [SerializeField]
    public GameStatsUI gameStatsUI;
    [SerializeField]
    public GameOverScreen gameOverScreenUI;
    [SerializeField]
    public PauseMenuUI pauseMenuUI;

}
