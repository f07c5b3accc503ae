// Host controls: the only members of this stand-in that Unity does not have. The host (example/)
// names the code that builds each scene, runs frames and presses keys through them.
using System;
using UnityEngine.InputSystem;

namespace UnityEngine
{
    public static class HostControls
    {
        public static void RegisterScene(string name, Action build) => Engine.sceneBuilders[name] = build;

        // Starts afresh at the given scene: every object of an earlier run goes, and time is zero.
        public static void Start(string scene)
        {
            Engine.pendingScene = null;
            // Its components go with each object, so the singletons' Instance reads as destroyed.
            foreach (GameObject go in Engine.objects.ToArray())
            {
                go.destroyed = true;
                foreach (Component c in go.components) c.destroyed = true;
            }
            Engine.objects.Clear();
            Engine.invokes.Clear();
            Engine.coroutines.Clear();
            Engine.quitRequested = false;
            Time.frames = 0;
            Time.fixedTime = 0;
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            InputAction.enabledActions.Clear();
            Random.InitState(0);
            Engine.pendingScene = scene;
            Engine.LoadNow();
        }

        public static void RunFrame() => Engine.Frame();

        public static void RunSeconds(float seconds)
        {
            for (int i = 0, n = Mathf.RoundToInt(seconds / Time.deltaTime); i < n && !Engine.quitRequested; i++) Engine.Frame();
        }

        public static void Press(KeyCode key)
        {
            if (!Input.held.Add(key)) return;
            Input.down.Add(key);
            InputAction.Dispatch(key, true);
        }

        public static void Release(KeyCode key)
        {
            if (!Input.held.Remove(key)) return;
            Input.up.Add(key);
            InputAction.Dispatch(key, false);
        }

        public static bool QuitRequested => Engine.quitRequested;
    }
}
