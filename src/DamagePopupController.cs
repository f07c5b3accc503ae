/*
 * Shows a damage number that drifts in a random screen-plane direction, then fades out and
 * destroys its own GameObject; Setup must be called once after spawning to set the text and start
 * the coroutine.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections;

public class DamagePopupController : MonoBehaviour
{
    [SerializeField]
    public TextMeshProUGUI text;

    public float moveDistance = 20;
    public float moveDuration = 1;
    public float fadeDuration = 0.5f;
    
    
    public void Setup(float damage)
    {
        // "F1" keeps one decimal place, so 12.34 shows as "12.3".
        text.text = damage.ToString("F1");
        StartCoroutine(MoveAndFade());
    }
    
    IEnumerator MoveAndFade()
    {
        Vector3 initialPosition = transform.position;
        // A zero vector stays zero when normalized, so if both random values are zero the popup
        // does not move.
        Vector3 moveDirection = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), 0).normalized;
        Vector3 targetPosition = initialPosition + moveDirection * moveDistance;

        float elapsed = 0;

        while (elapsed < moveDuration)
        {
            transform.position = Vector3.Lerp(initialPosition, targetPosition, elapsed / moveDuration);
            elapsed += Time.deltaTime;
            yield return null;
        }

        float startAlpha = text.color.a;
        Color startColor = text.color;

        elapsed = 0;
        while (elapsed < fadeDuration)
        {
            // Only alpha changes, running from its starting value toward zero while the RGB values
            // stay fixed.
            float newAlpha = Mathf.Lerp(startAlpha, 0, elapsed / fadeDuration);
            text.color = new Color(startColor.r, startColor.g, startColor.b, newAlpha);
            elapsed += Time.deltaTime;
            yield return null;
        }

        Destroy(gameObject);
    }
    

}
