/*
 * Animates a slider from zero to full over a duration given in seconds. loadingInit must run
 * before the object is enabled, because OnEnable starts the fill with the slider values of that
 * moment. WeaponSystem calls the two in that order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ReloadUI : MonoBehaviour
{
    [SerializeField] public Slider loadinBar;

    float fillDuration;
    private void OnEnable()
    {
        StartCoroutine(FillSliderCoroutine());
    }
    public void loadingInit(float val)
    {
        loadinBar.maxValue = val;
        loadinBar.value = 0;
        fillDuration = val;

    }
    IEnumerator FillSliderCoroutine()
    {
        float timer = 0f;
        float startValue = loadinBar.value;
        float endValue = loadinBar.maxValue;

        // The loop is bounded by maxValue, which loadingInit sets equal to fillDuration, so the
        // bar advances once per frame until that many seconds pass.
        while (timer < loadinBar.maxValue)
        {
            // Example: for a 2 s reload, after 1 s the ratio is 0.5 and the bar is half full.
            loadinBar.value = Mathf.Lerp(startValue, endValue, timer / fillDuration);
            timer += Time.deltaTime;
            yield return null;
        }
    }
}
