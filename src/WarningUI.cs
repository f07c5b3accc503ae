/*
 * Shows or hides its object; WeaponSystem turns it on while the loaded weapon's magazine is empty.
 */
using UnityEngine;

public class WarningUI : MonoBehaviour
{
    public void SetActiveState(bool _state) {
        gameObject.SetActive(_state);
    }
}
