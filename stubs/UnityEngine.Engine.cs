// Stand-in for the Unity engine (UnityEngine): the player loop inside it, with the lifecycle messages,
// Invoke, coroutines, Destroy, Instantiate, the serializer and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// Runs a single-threaded frame loop over the static lists of objects, invokes, coroutines and
    /// queued destroys. Each Frame call sends Start, then fixed steps with physics, then Update,
    /// due invokes, coroutine steps, LateUpdate and rendering. It ends with queued destroys, input
    /// clearing and any pending scene load. The building flag holds back lifecycle messages while
    /// objects are created or reparented, and WakeAll releases them afterwards.
    /// </summary>
    internal static class Engine
    {
        internal class Invocation
        {
            internal MonoBehaviour owner;
            internal string method;
            internal double due;
            internal float rate;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object target, double due)> destroyQueue = new List<(Object, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        internal static bool building, quitRequested;
        internal static string pendingScene;

        internal static List<T> Live<T>() where T : Component => Find<T>().ToList();

        internal static IEnumerable<T> Find<T>() where T : class
        {
            foreach (GameObject go in objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                if (go is T self) yield return self;
                foreach (Component c in go.components.ToArray())
                    if (!c.destroyed && c is T t) yield return t;
            }
        }

        static MethodInfo Method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
            return methods[(type, name)] = m;
        }

        // Calls a message by name; an exception is written to standard error and the frame goes on.
        internal static void Call(Component target, string name, object arg)
        {
            MethodInfo m = Method(target.GetType(), name);
            if (m == null) return;
            try
            {
                m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine($"{e.InnerException.GetType().Name}: {e.InnerException.Message} ({target.GetType().Name}.{name})\n{e.InnerException.StackTrace}");
            }
        }

        internal static void Wake(Component c)
        {
            if (!(c is Behaviour b) || b.destroyed || b.awoken) return;
            b.awoken = true;
            Call(b, "Awake", null);
            if (b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) Call(b, "OnEnable", null);
        }

        static IEnumerable<GameObject> Hierarchy(GameObject go) => new[] { go }.Concat(go.transform.children.ToArray().SelectMany(c => Hierarchy(c.gameObject)));

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (building) return;
            foreach (GameObject o in Hierarchy(go))
            {
                if (o.activeInHierarchy != nowActive) continue;
                foreach (Component c in o.components.ToArray())
                {
                    if (!(c is Behaviour b) || o.activeInHierarchy != nowActive) continue;
                    if (nowActive && !b.awoken) Wake(b);
                    else if (b.enabled && b.awoken) Call(b, nowActive ? "OnEnable" : "OnDisable", null);
                }
                // Coroutines stop when their object is deactivated, as in Unity.
                if (!nowActive) coroutines.RemoveAll(co => co.owner.gameObject == o);
            }
        }

        // Wakes every active object of a scene that was built with the wake-up held back.
        internal static void WakeAll()
        {
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (go.activeInHierarchy) Wake(c);
        }

        /// <summary>
        /// Nothing is destroyed here. The object is queued and removed in EndOfFrame, which runs
        /// after the frame has rendered. In Unity, a Destroy with no delay finishes before
        /// rendering.
        /// </summary>
        internal static void Destroy(Object obj, float t)
        {
            if (!ReferenceEquals(obj, null)) destroyQueue.Add((obj, Time.timeAsDouble + t));
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (Component c in go.components.ToArray()) RemoveComponent(c, active);
                go.transform.parent?.children.Remove(go.transform);
                go.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                RemoveComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void RemoveComponent(Component c, bool active)
        {
            if (c is Behaviour b && b.awoken)
            {
                if (active && b.enabled) Call(b, "OnDisable", null);
                Call(b, "OnDestroy", null);
            }
            c.destroyed = true;
            invokes.RemoveAll(i => i.owner == (object)c);
            coroutines.RemoveAll(co => co.owner == (object)c);
        }

        internal static T Instantiate<T>(T original, Transform parent, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject source = original is Component oc ? oc.gameObject : original as GameObject;
            if (source == null) throw new ArgumentException("Instantiate takes a GameObject or a Component");
            var map = new Dictionary<Object, Object>();
            GameObject clone = CloneObject(source, map);
            foreach (var pair in map.ToArray())
                if (pair.Key is Component from && !(from is Transform)) Serializer.CopyFields(from, (Component)pair.Value, map);
            clone.name = source.name + "(Clone)";
            bool was = building;
            building = true;
            if (parent != null) clone.transform.SetParent(parent, false);
            building = was;
            if (position.HasValue) clone.transform.position = position.Value;
            if (rotation.HasValue) clone.transform.rotation = rotation.Value;
            if (!building && clone.activeInHierarchy)
                foreach (GameObject o in Hierarchy(clone))
                    foreach (Component c in o.components.ToArray())
                        if (o.activeInHierarchy) Wake(c);
            return (T)map[original];
        }

        static GameObject CloneObject(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name) { layer = source.layer, tag = source.tag };
            bool was = building;
            building = true;
            go.SetActive(source.activeSelf);
            building = was;
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                go.components.Add(copy);
                if (c is Behaviour b) ((Behaviour)copy).enabledNoMessage(b.enabled);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneObject(child.gameObject, map);
                childCopy.transform.parentNoMessage(go.transform);
            }
            return go;
        }

        static void enabledNoMessage(this Behaviour b, bool value)
        {
            bool was = building;
            building = true;
            typeof(Behaviour).GetField("isEnabled", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(b, value);
            building = was;
        }

        static void parentNoMessage(this Transform t, Transform parent)
        {
            bool was = building;
            building = true;
            t.SetParent(parent, false);
            building = was;
        }

        internal static void Step(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"{e.GetType().Name}: {e.Message} (coroutine of {co.owner.GetType().Name})\n{e.StackTrace}");
                more = false;
            }
            if (!more)
            {
                coroutines.Remove(co);
                return;
            }
            co.resumeFrame = Time.frameCount + 1;
            co.resumeAt = co.routine.Current is WaitForSeconds w ? Time.timeAsDouble + w.seconds : 0;
        }

        static void Each(string message, Func<Behaviour, bool> when)
        {
            foreach (Behaviour b in Find<Behaviour>().ToList())
                if (!b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy && when(b)) Call(b, message, null);
        }

        internal static void Frame()
        {
            Each("Start", b =>
            {
                if (b.started) return false;
                b.started = true;
                return true;
            });
            Time.fixedTime += Time.deltaTime;
            // The number of fixed steps in a frame has no cap here. Unity limits the catch-up with
            // Time.maximumDeltaTime, so a long frame runs more FixedUpdate and physics steps in
            // this stub.
            while (Time.fixedTime >= Time.fixedDeltaTime - 1e-9)
            {
                Time.fixedTime -= Time.fixedDeltaTime;
                Each("FixedUpdate", b => b.started);
                Physics.Simulate(Time.fixedDeltaTime);
            }
            Each("Update", b => b.started);
            foreach (Invocation i in invokes.ToArray())
            {
                if (!invokes.Contains(i) || i.due > Time.timeAsDouble + 1e-9) continue;
                if (i.rate >= 0) i.due += i.rate;
                else invokes.Remove(i);
                if (!i.owner.destroyed) Call(i.owner, i.method, null);
            }
            foreach (Coroutine co in coroutines.ToArray())
                if (coroutines.Contains(co) && Time.frameCount >= co.resumeFrame && Time.timeAsDouble >= co.resumeAt - 1e-9) Step(co);
            Each("LateUpdate", b => b.started);
            Rendering.RenderPipelineManager.Render();
            EndOfFrame();
        }

        static void EndOfFrame()
        {
            foreach (var d in destroyQueue.ToArray())
            {
                if (d.due > Time.timeAsDouble + 1e-9) continue;
                destroyQueue.Remove(d);
                DestroyNow(d.target);
            }
            Input.down.Clear();
            Input.up.Clear();
            Time.frames++;
            if (pendingScene != null) LoadNow();
        }

        internal static void LoadNow()
        {
            string scene = pendingScene;
            pendingScene = null;
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null) DestroyNow(go);
            destroyQueue.Clear();
            if (!sceneBuilders.TryGetValue(scene, out Action build))
            {
                Console.Error.WriteLine($"Scene '{scene}' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            SceneManager.active = scene;
            building = true;
            try
            {
                build();
            }
            finally
            {
                building = false;
            }
            WakeAll();
            // Start runs before the loaded scene's first frame shows, as in Unity.
            Each("Start", b => !b.started && (b.started = true));
        }
    }

    // The serializer's part: the fields Unity saves, the empty instances it gives to null ones, and
    // the copies Instantiate makes.
    internal static class Serializer
    {
        internal static bool IsSerializable(Type t) => t.IsDefined(typeof(SerializableAttribute), false) && !t.IsPrimitive && !t.IsEnum && t != typeof(string);

        internal static IEnumerable<FieldInfo> Fields(Type type, bool engineFieldsToo)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(ScriptableObject) && t != typeof(object); t = t.BaseType)
            {
                bool engine = engineFieldsToo && t.Assembly == typeof(Engine).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly && !engine) continue;
                    if (engine || f.IsPublic || f.IsDefined(typeof(SerializeField), false)) yield return f;
                }
            }
        }

        internal static void Fill(object target, int depth = 0)
        {
            if (depth > 7) return;
            foreach (FieldInfo f in Fields(target.GetType(), false))
            {
                if (f.GetValue(target) != null) continue;
                Type t = f.FieldType;
                if (t.IsArray) f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(target, Activator.CreateInstance(t));
                else if (IsSerializable(t) && !t.IsValueType && !typeof(Object).IsAssignableFrom(t) && !t.IsAbstract)
                {
                    object value = Activator.CreateInstance(t, true);
                    Fill(value, depth + 1);
                    f.SetValue(target, value);
                }
            }
        }

        internal static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in Fields(from.GetType(), true))
            {
                if (Copy(f.GetValue(from), map, out object value)) f.SetValue(to, value);
            }
        }

        // False for a value the serializer does not keep: the new object keeps its own.
        static bool Copy(object value, Dictionary<Object, Object> map, out object copy)
        {
            copy = value;
            switch (value)
            {
                case null:
                case string _:
                    return true;
                case Object o:
                    copy = map.TryGetValue(o, out Object mapped) ? mapped : o;
                    return true;
                case Delegate _:
                    return false;
            }
            Type t = value.GetType();
            if (t.IsValueType) return true;
            if (value is Array array)
            {
                Array result = Array.CreateInstance(t.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    if (Copy(array.GetValue(i), map, out object item)) result.SetValue(item, i);
                copy = result;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList result = (IList)Activator.CreateInstance(t);
                foreach (object element in (IList)value)
                    result.Add(Copy(element, map, out object item) ? item : null);
                copy = result;
                return true;
            }
            if (!IsSerializable(t)) return false;
            copy = Activator.CreateInstance(t, true);
            CopyFields(value, copy, map);
            return true;
        }
    }
}
