/*
 * Drives the health and experience sliders and the level label. Each bar's fill colour comes from
 * a gradient, evaluated at the current-to-maximum ratio. InitStats sets both maxima, and ChangeHP
 * and ChangeXP then move only the values, so the maximum passed to them affects only the colour.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PlayerUI : MonoBehaviour
{
    [SerializeField]
    public Slider HPBar;
    [SerializeField]
    public Gradient HealthColor;
    [SerializeField]
    public Image HealthBarImage;

    [SerializeField]
    public Slider XPBar;
    [SerializeField]
    public Gradient ExpirienceColor;
    [SerializeField]
    public Image ExpirienceImage;

    [SerializeField]
    public TextMeshProUGUI levelText;

    public void InitStats(float _health, float _maxHealth, float _xp, float _maxXp)
    {
        HPBar.maxValue = _maxHealth;
        HPBar.value = _health;

        XPBar.maxValue = _maxXp;
        XPBar.value = _xp;

        // Example: 30 of 100 health evaluates the gradient at 0.3.
        HealthBarImage.color = HealthColor.Evaluate(_health / _maxHealth);
        ExpirienceImage.color = ExpirienceColor.Evaluate(_xp / _maxXp);
    }
    public void ChangeHP(float health, float maxHealth)
    {
        // The slider's maxValue is not changed here, so the Slider clamps the value to the maximum
        // set in InitStats.
        HPBar.value = health;
        HealthBarImage.color = HealthColor.Evaluate(health / maxHealth);
    }
    public void ChangeXP(float xp, float maxXp)
    {
        XPBar.value = xp;
        ExpirienceImage.color = ExpirienceColor.Evaluate(xp / maxXp);
    }
    public void ChangeLevel(int level)
    {
        levelText.text = "Level: " + level;
    }
}
