/*
 * Holds the five weapon actions as InputActions, each with one mouse or keyboard binding, created
 * along with each WeaponInput. Enable and Disable on WeaponInput pass straight to ActionActions,
 * which toggles all five in turn, so no action triggers until Enable is called.
 */
using UnityEngine.InputSystem;

/// <summary>
/// The weapon controls as the Input System generates them: one action map, "Action", with the
/// bindings of WeaponSystem's CONTROLLS list.
/// </summary>
public class WeaponInput
{
    public ActionActions Action { get; } = new ActionActions();

    public void Enable()
    {
        Action.Enable();
    }

    public void Disable()
    {
        Action.Disable();
    }

    public class ActionActions
    {
        /// <summary>
        /// Fire is bound to the left mouse button; the other four are single keys: R, F, T and Q.
        /// </summary>
        public InputAction Fire { get; } = new InputAction("Fire", binding: "<Mouse>/leftButton");
        public InputAction Reload { get; } = new InputAction("Reload", binding: "<Keyboard>/r");
        public InputAction Drop { get; } = new InputAction("Drop", binding: "<Keyboard>/f");
        public InputAction NextBullet { get; } = new InputAction("NextBullet", binding: "<Keyboard>/t");
        public InputAction NextWeapon { get; } = new InputAction("NextWeapon", binding: "<Keyboard>/q");

        public void Enable()
        {
            Fire.Enable();
            Reload.Enable();
            Drop.Enable();
            NextBullet.Enable();
            NextWeapon.Enable();
        }

        public void Disable()
        {
            Fire.Disable();
            Reload.Disable();
            Drop.Disable();
            NextBullet.Disable();
            NextWeapon.Disable();
        }
    }
}
