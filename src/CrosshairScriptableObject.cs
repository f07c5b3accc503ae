/*
 * An asset made from the Create menu that holds a colour and a scale for each of three crosshair
 * states: no target, friendly target and enemy target.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Crosshair", menuName = "Game/Crosshair/New Crosshair")]
public class CrosshairScriptableObject : ScriptableObject
{
    [SerializeField] public Color32 noTargetColor;
    [SerializeField] public Vector2 noTargetScale;

    [SerializeField] public Color32 friendlyTargetColor;
    [SerializeField] public Vector2 friendlyTargetScale;

    [SerializeField] public Color32 enemyTargetColor;
    [SerializeField] public Vector2 enemyTargetScale;
}
