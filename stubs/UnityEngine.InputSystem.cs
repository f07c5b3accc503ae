// Stand-in for Unity's Input System package (UnityEngine.InputSystem): actions with one binding
// path each, fed by the host's key presses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.InputSystem
{
    /// <summary>
    /// Raises action callbacks from host key presses, with each action tied to one KeyCode taken
    /// from its binding path.
    /// </summary>
    public enum InputActionType { }

    public class InputAction
    {
        internal static readonly List<InputAction> enabledActions = new List<InputAction>();
        readonly KeyCode key;

        public string name { get; }
        public bool enabled => enabledActions.Contains(this);
        public event Action<CallbackContext> started, performed, canceled;

        /// <summary>
        /// The type argument is ignored, so every action behaves as a button: started and performed
        /// on press, canceled on release. A path that maps to no KeyCode gives KeyCode.None.
        /// </summary>
        public InputAction(string name = null, InputActionType type = default, string binding = null)
        {
            this.name = name;
            key = KeyFor(binding);
        }

        // "<Keyboard>/r" is KeyCode.R; "<Mouse>/leftButton" is KeyCode.Mouse0.
        static KeyCode KeyFor(string path)
        {
            if (path == null) return KeyCode.None;
            string control = path.Substring(path.IndexOf('/') + 1);
            if (control == "leftButton") return KeyCode.Mouse0;
            if (control == "rightButton") return KeyCode.Mouse1;
            if (control == "escape") return KeyCode.Escape;
            return Enum.TryParse(control, true, out KeyCode k) ? k : KeyCode.None;
        }

        public void Enable()
        {
            if (!enabled) enabledActions.Add(this);
        }

        public void Disable() => enabledActions.Remove(this);

        internal static void Dispatch(KeyCode key, bool pressed)
        {
            foreach (InputAction a in enabledActions.Where(a => a.key == key).ToArray())
            {
                var context = new CallbackContext { action = a };
                if (pressed)
                {
                    Raise(a.started, context);
                    Raise(a.performed, context);
                }
                else Raise(a.canceled, context);
            }
        }

        // A handler's exception is logged and the others still run, as the Input System does.
        static void Raise(Action<CallbackContext> handlers, CallbackContext context)
        {
            if (handlers == null) return;
            foreach (Action<CallbackContext> h in handlers.GetInvocationList())
            {
                try
                {
                    h(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"{e.GetType().Name}: {e.Message} (input action {context.action.name})\n{e.StackTrace}");
                }
            }
        }

        public struct CallbackContext
        {
            public InputAction action { get; internal set; }
        }
    }
}
