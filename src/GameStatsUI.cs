/*
 * Writes money, kill and day counts into their text labels. Each setter replaces the whole label
 * with a fixed prefix and the integer.
 */
using TMPro;
using UnityEngine;

public class GameStatsUI : MonoBehaviour
{
    [SerializeField]
    public TextMeshProUGUI clock;
    [SerializeField]
    public TextMeshProUGUI killsText;
    [SerializeField]
    public TextMeshProUGUI daysAliveText;
    [SerializeField]
    public TextMeshProUGUI moneyText;
    /// <summary>
    /// Example: SetMoney(150) makes the label read "Money: 150".
    /// </summary>
    public void SetMoney(int amount)
    {
        moneyText.text = $"Money: {amount}";
    }
    public void SetKills(int amount)
    {
        killsText.text = $"Kills: {amount}";
    }
    public void SetDaysAlive(int amount)
    {
        daysAliveText.text = $"Days Alive: {amount}";
    }
}
