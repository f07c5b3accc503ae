// Stand-in for the Unity engine (UnityEngine): objects, components, the frame loop, scenes, time,
// input, audio, animation, cameras and attributes. Plain: no renderer, no editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        internal readonly int id = ++nextId;
        internal bool destroyed;
        string objectName = "";

        public string name { get => GetName(); set => SetName(value); }
        internal virtual string GetName() => objectName;
        internal virtual void SetName(string value) => objectName = value;

        public int GetInstanceID() => id;
        /// <summary>
        /// The type appears without its namespace, as in Player (GameObject). Unity's ToString
        /// writes the full type name, as in Player (UnityEngine.GameObject).
        /// </summary>
        public override string ToString() => $"{name} ({GetType().Name})";
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override int GetHashCode() => id;

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);

        public static void Destroy(Object obj) => Engine.Destroy(obj, 0);
        public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => Engine.Instantiate(original, parent, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => Engine.Instantiate(original, null, position, rotation);

        public static T FindAnyObjectByType<T>() where T : Object => Engine.Find<T>().FirstOrDefault();
        public static T FindObjectOfType<T>() where T : Object => Engine.Find<T>().FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => Engine.Find<T>().ToArray();
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            T asset = (T)Activator.CreateInstance(typeof(T), true);
            Serializer.Fill(asset);
            return asset;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        public int layer;
        public string tag = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public bool CompareTag(string t) => tag == t;

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type) == null) AddComponent(r.m_Type);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            Serializer.Fill(c);
            if (!Engine.building && activeInHierarchy) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();
        /// <summary>
        /// Components on inactive children are returned too, and so are this object's own when it
        /// is inactive. By default Unity returns only components on active objects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transform)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default;
        }

        internal void SendMessageInternal(string method, object arg)
        {
            foreach (var c in components.ToArray())
                if (c is Behaviour b && !b.destroyed && b.enabled && activeInHierarchy) Engine.Call(b, method, arg);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        internal override string GetName() => gameObject.name;
        internal override void SetName(string value) => gameObject.name = value;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public bool CompareTag(string t) => gameObject.CompareTag(t);
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        internal bool awoken, started;
        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (awoken && gameObject.activeInHierarchy) Engine.Call(this, value ? "OnEnable" : "OnDisable", null);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Time.timeAsDouble + time, rate = -1 });
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Time.timeAsDouble + time, rate = repeatRate });
        public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.owner == (object)this && i.method == methodName);
        public bool IsInvoking(string methodName) => Engine.invokes.Any(i => i.owner == (object)this && i.method == methodName);

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(co);
            Engine.Step(co);
            return co;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int resumeFrame;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class Transform : Component, IEnumerable
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent { get => parentTransform; set => SetParent(value); }
        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            bool was = gameObject.activeInHierarchy;
            parentTransform?.children.Remove(this);
            parentTransform = p;
            p?.children.Add(this);
            // Only world position and rotation are kept and localScale stays unchanged, whereas
            // Unity also adjusts it so the world scale stays the same.
            if (worldPositionStays) { position = pos; rotation = rot; }
            if (was != gameObject.activeInHierarchy) Engine.ActiveChanged(gameObject, !was);
        }

        public Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);
        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.lossyScale, localPosition);
            set
            {
                if (parentTransform == null) { localPosition = value; return; }
                Vector3 local = Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
                Vector3 s = parentTransform.lossyScale;
                localPosition = new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
            }
        }
        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }
        public Vector3 forward => rotation * Vector3.forward;

        public void LookAt(Transform target) => LookAt(target.position);
        public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position);
        public void Rotate(float x, float y, float z) => localRotation = localRotation * Quaternion.Euler(x, y, z);

        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    public static class Time
    {
        internal static long frames;
        internal static double fixedTime;
        /// <summary>
        /// Every frame lasts exactly 0.02 seconds, so deltaTime never changes and time is frames
        /// times 0.02; 50 frames give 1 second. In Unity, deltaTime follows the real frame rate.
        /// </summary>
        public static float deltaTime => 0.02f;
        public static float fixedDeltaTime => 0.02f;
        public static float time => (float)timeAsDouble;
        public static double timeAsDouble => frames * (double)deltaTime;
        public static int frameCount => (int)frames;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Out.WriteLine(message);
        /// <summary>
        /// Both draw nothing here, while Unity shows the line in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration = 0) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0) { }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    public static class Application
    {
        public static void Quit() => Engine.quitRequested = true;
    }

    public enum CursorLockMode { None, Locked }

    public static class Cursor
    {
        public static CursorLockMode lockState { get; set; }
    }

    public enum KeyCode
    {
        None, Escape, Space, Return, Tab, LeftShift,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Mouse0, Mouse1, Mouse2,
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj)
        {
            if (obj == null) return "";
            var parts = Serializer.Fields(obj.GetType(), false).Select(f => $"\"{f.Name}\":{Json(f.GetValue(obj))}");
            return "{" + string.Join(",", parts) + "}";
        }
        /// <summary>
        /// Strings escape only backslashes and quotes, so a newline goes out raw, while Unity's
        /// JsonUtility escapes control characters.
        /// </summary>
        static string Json(object v) => v switch
        {
            null => "null",
            string s => "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"",
            bool b => b ? "true" : "false",
            Enum e => Convert.ToInt32(e).ToString(),
            IFormattable f when v.GetType().IsPrimitive => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
            Object o => "{\"instanceID\":" + o.GetInstanceID() + "}",
            IEnumerable list => "[" + string.Join(",", list.Cast<object>().Select(Json)) + "]",
            _ => ToJson(v),
        };
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    public abstract class PropertyAttribute : Attribute { }
    public sealed class HeaderAttribute : PropertyAttribute { public readonly string header; public HeaderAttribute(string header) => this.header = header; }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute { public string fileName { get; set; } public string menuName { get; set; } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute { public Type m_Type; public RequireComponent(Type type) => m_Type = type; }

    public class Texture : Object { }
    public class Texture2D : Texture
    {
        /// <summary>
        /// width and height are dropped, unlike Unity, where the texture keeps them as its size.
        /// </summary>
        public Texture2D(int width, int height) { }
    }
    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }
    public sealed class Sprite : Object
    {
        /// <summary>
        /// The texture, rect and pivot are ignored, so the sprite holds none of them, unlike
        /// Unity's.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite();
    }
    public sealed class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader, while Unity returns null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }
    public class Material : Object
    {
        public Color color = Color.white;
        /// <summary>
        /// The shader is ignored, unlike Unity, where it becomes the material's shader.
        /// </summary>
        public Material(Shader shader) { }
        public Material(Material source) { name = source.name; color = source.color; }
    }
    public class Renderer : Component
    {
        Material instance;
        public Material sharedMaterial;
        // Reading material makes this renderer's own copy of the shared one, as Unity does.
        public Material material
        {
            get => instance ??= sharedMaterial == null ? null : new Material(sharedMaterial) { name = sharedMaterial.name + " (Instance)" };
            set => instance = value;
        }
    }
    public class SkinnedMeshRenderer : Renderer { }

    public sealed class AudioClip : Object
    {
        public float length { get; private set; }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name, length = (float)lengthSamples / frequency };
    }
    public class AudioSource : Behaviour
    {
        double playedAt = double.NegativeInfinity;
        public AudioClip clip;
        public float volume = 1;
        public bool loop;
        public bool isPlaying => clip != null && (loop ? playedAt > double.NegativeInfinity : Time.timeAsDouble < playedAt + clip.length);
        public void Play() => playedAt = Time.timeAsDouble;
    }

    public class ParticleSystem : Component
    {
        bool playing;
        public bool isPlaying => playing;
        /// <summary>
        /// isPlaying stays true after Play, while Unity's turns false once a non-looping system has
        /// finished.
        /// </summary>
        public void Play() => playing = true;
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        /// <summary>
        /// Only an exact match counts, while Unity also accepts the name prefixed by its layer, as
        /// in Base Layer.Run.
        /// </summary>
        public bool IsName(string name) => state == name;
    }
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        string state = "";
        public float speed = 1;
        public void SetBool(string name, bool value) => bools[name] = value;
        // A trigger is a bool that the state machine clears when it takes it; there is none here.
        public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
        public void SetTrigger(string name) => bools[name] = true;
        public void ResetTrigger(string name) => bools[name] = false;
        /// <summary>
        /// The state changes at once and GetCurrentAnimatorStateInfo ignores layerIndex. Unity
        /// applies Play at the animator's next update and tracks a state per layer.
        /// </summary>
        public void Play(string stateName) => state = stateName;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { state = state };
    }

    public class Canvas : Behaviour
    {
        public int sortingOrder;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public float aspect = 16f / 9f;
        public static Camera main => Engine.Find<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
        public Ray ViewportPointToRay(Vector3 position)
        {
            float h = Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2) / Mathf.Cos(fieldOfView * Mathf.Deg2Rad / 2);
            Vector3 local = new Vector3((position.x - 0.5f) * 2 * h * aspect, (position.y - 0.5f) * 2 * h, 1);
            // The ray starts at the camera's position, while Unity's starts on the near clip
            // plane.
            return new Ray(transform.position, transform.rotation * local);
        }
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; } = true;
    }
}

namespace UnityEngine.Rendering
{
    public struct ScriptableRenderContext { }

    public static class RenderPipelineManager
    {
        public static event Action<ScriptableRenderContext, Camera> beginCameraRendering;
        internal static void Render()
        {
            foreach (Camera camera in Engine.Find<Camera>().Where(c => c.enabled))
                beginCameraRendering?.Invoke(new ScriptableRenderContext(), camera);
        }
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class PreserveAttribute : Attribute { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public GameObject[] GetRootGameObjects() => Engine.objects.Where(o => !o.destroyed && o.transform.parent == null).ToArray();
    }

    public class AsyncOperation : YieldInstruction
    {
    }

    public static class SceneManager
    {
        internal static string active = "";
        public static Scene GetActiveScene() => new Scene { name = active };
        public static void LoadScene(string sceneName) => Engine.pendingScene = sceneName;
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            Engine.pendingScene = sceneName;
            return new AsyncOperation();
        }
    }
}
