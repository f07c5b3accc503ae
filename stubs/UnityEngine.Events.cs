// Stand-in for the Unity engine's events (UnityEngine.Events), with the editor's part that wires a
// persistent listener in the inspector (UnityEditor.Events.UnityEventTools).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    /// <summary>
    /// Gives UnityEvent a persistent listener list followed by runtime listeners, plus the editor
    /// call that adds to that list. Persistent calls are resolved by method name through reflection
    /// each time the event is invoked.
    /// </summary>
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    // A listener saved with the scene: Instantiate points its target at the clone.
    [Serializable]
    public class PersistentCall
    {
        public Object target;
        public string methodName;
        public object argument;
        public bool hasArgument;

        internal void Invoke(object eventArgument)
        {
            if (target == null) return;
            MethodInfo m = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { hasArgument ? argument : eventArgument });
        }
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        public List<PersistentCall> persistentCalls = new List<PersistentCall>();

        protected void InvokePersistent(object argument)
        {
            foreach (PersistentCall call in persistentCalls.ToArray()) call.Invoke(argument);
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        [NonSerialized] Action listeners;
        public void AddListener(UnityAction call) => listeners += new Action(call);
        public void Invoke()
        {
            InvokePersistent(null);
            listeners?.Invoke();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        [NonSerialized] Action<T0> listeners;
        public void AddListener(UnityAction<T0> call) => listeners += new Action<T0>(call);
        public void Invoke(T0 arg0)
        {
            InvokePersistent(arg0);
            listeners?.Invoke(arg0);
        }
    }
}

namespace UnityEditor.Events
{
    using UnityEngine.Events;

    public static class UnityEventTools
    {
        public static void AddPersistentListener(UnityEventBase unityEvent, UnityAction call) => Add(unityEvent, call, null, false);
        public static void AddBoolPersistentListener(UnityEventBase unityEvent, UnityAction<bool> call, bool argument) => Add(unityEvent, call, argument, true);
        public static void AddObjectPersistentListener<T>(UnityEventBase unityEvent, UnityAction<T> call, T argument) where T : UnityEngine.Object => Add(unityEvent, call, argument, true);

        static void Add(UnityEventBase unityEvent, Delegate call, object argument, bool hasArgument)
        {
            unityEvent.persistentCalls.Add(new PersistentCall { target = (UnityEngine.Object)call.Target, methodName = call.Method.Name, argument = argument, hasArgument = hasArgument });
        }
    }
}
