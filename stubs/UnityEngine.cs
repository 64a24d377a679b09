// Stand-in for the Unity engine (UnityEngine.dll, Unity 4 style API). Unity is not rebuilt: this
// holds only the members the scripts in src/ call, with the behaviour they rely on, plus
// Engine.Step for the host to run a frame. Nothing is drawn or played; audio, renderers and
// animations only record their state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Copies only the object's own components, field by field. It ignores rotation and copies
        /// no children, whereas Unity clones the whole child hierarchy and applies the rotation.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
            foreach (var c in source.components.Where(c => !(c is Transform)))
            {
                var copy = (Component)c.MemberwiseClone();
                copy.gameObject = clone;
                clone.components.Add(copy);
            }
            clone.transform.position = position;
            return clone;
        }

        // Takes effect at the end of the frame, as in Unity.
        public static void Destroy(Object obj) { Engine.destroyed.Add((GameObject)obj); }

        public static void DontDestroyOnLoad(Object obj) { ((GameObject)obj).keepOnLoad = true; }

        public override string ToString() { return name; }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad, unloaded;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            live.Add(this);
        }

        public Transform transform { get { return GetComponent<Transform>(); } }
        /// <summary>
        /// Missing components are added here, unlike Unity 4's shortcut properties, which return
        /// null when the object has none.
        /// </summary>
        public AudioSource audio { get { return GetComponent<AudioSource>() ?? AddComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>() ?? AddComponent<SpriteRenderer>(); } }
        public Animation animation { get { return GetComponent<Animation>() ?? AddComponent<Animation>(); } }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            // Only this object's scripts get the message; Unity also notifies children whose
            // active state in the hierarchy changes.
            SendMessage(value ? "OnEnable" : "OnDisable");
        }

        // Finds an active object by name.
        public static GameObject Find(string name)
        {
            // Matches the whole name only; Unity's Find also accepts a path such as "a/b".
            return live.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        // OnEnable runs at once; Start waits for the next frame.
        public Component AddComponent(Type type)
        {
            // Awake is never called in this stub, and OnEnable runs even on an inactive object.
            // Unity calls Awake at once and OnEnable only when the object is active.
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            SendMessage(c, "OnEnable", null);
            return c;
        }

        // Calls the method of that name on each script of this object, as Unity delivers mouse
        // and trigger messages.
        public void SendMessage(string methodName, object value = null)
        {
            // A method name with no receiver does nothing here, whereas Unity's default options
            // log an error.
            foreach (var c in components.ToList()) SendMessage(c, methodName, value);
        }

        internal static void SendMessage(Component c, string methodName, object value)
        {
            var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
        }

        // Removes the chosen objects from the scene; OnDisable runs on the active ones.
        internal static void Unload(Func<GameObject, bool> which)
        {
            foreach (var g in live.Where(which).ToList())
            {
                // OnDestroy is never sent, unlike Unity, which sends it to destroyed and unloaded
                // objects.
                if (g.activeInHierarchy) g.SendMessage("OnDisable");
                g.unloaded = true;
                live.Remove(g);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Animation animation { get { return gameObject.animation; } }
        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        public static void print(object message) { Debug.Log(message); }
    }

    // The host's frame: pending Starts, then Update on every active script, then the Destroys.
    public static class Engine
    {
        internal static readonly List<GameObject> destroyed = new List<GameObject>();

        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            var scripts = GameObject.live.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (var s in scripts.Where(s => !s.started && Running(s)))
            {
                s.started = true;
                GameObject.SendMessage(s, "Start", null);
            }
            foreach (var s in scripts.Where(s => s.started && Running(s))) GameObject.SendMessage(s, "Update", null);
            // Only the object itself is unloaded; its children stay live, whereas Unity's Destroy
            // also destroys children.
            foreach (var g in destroyed)
            {
                g.transform.parent = null;
                GameObject.Unload(o => o == g);
            }
            destroyed.Clear();
        }

        static bool Running(MonoBehaviour s) { return !s.gameObject.unloaded && s.gameObject.activeInHierarchy; }
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        /// <summary>
        /// Positions are plain values, so moving a parent never moves its children as it does in
        /// Unity.
        /// </summary>
        public Vector3 position;
        public Vector3 eulerAngles;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public void Translate(float x, float y, float z) { position = position + new Vector3(x, y, z); }
        /// <summary>
        /// Angles only add up here, while Unity reports eulerAngles within 0 to 360.
        /// </summary>
        public void Rotate(float x, float y, float z) { eulerAngles = eulerAngles + new Vector3(x, y, z); }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public class AudioSource : Component
    {
        public bool isPlaying;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animation : Component
    {
        public bool isPlaying;
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying = true;
        public void Stop() { isPlaying = false; }
    }

    public class Collider : Component { }

    public class BoxCollider : Collider { }

    public class Collider2D : Component { }

    public class Camera : Component
    {
        public static readonly Camera main = new Camera();

        // Screen and world share one scale here.
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion();
    }

    public struct Bounds
    {
        public Vector3 min, max;

        public Bounds(Vector3 center, Vector3 size)
        {
            min = new Vector3(center.x - size.x / 2, center.y - size.y / 2, center.z - size.z / 2);
            max = new Vector3(center.x + size.x / 2, center.y + size.y / 2, center.z + size.z / 2);
        }
    }

    // Kept in memory; Save writes them to the file that PLAYERPREFS_FILE names (default
    // PlayerPrefs.txt in the working folder), read back on the next start.
    public static class PlayerPrefs
    {
        static readonly string file = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";
        static readonly Dictionary<string, int> values = File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value) { values[key] = value; }
        public static void Save() { File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value)); }
        public static void DeleteAll() { values.Clear(); }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string loadedLevelName = "";

        // There is no network here.
        public static NetworkReachability internetReachability { get { return NetworkReachability.NotReachable; } }

        // Unloads the current scene, keeping DontDestroyOnLoad objects; the host builds the next.
        public static void LoadLevel(string name)
        {
            Debug.Log("[app] LoadLevel " + name);
            GameObject.Unload(g => !g.keepOnLoad);
            loadedLevelName = name;
        }

        public static void Quit() { Debug.Log("[app] Quit"); }
        public static void OpenURL(string url) { Debug.Log("[app] OpenURL " + url); }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Mathf
    {
        // Halves round to even, as in Unity.
        public static int RoundToInt(float f) { return (int)Math.Round(f); }
    }

    // Lines are kept, not printed; the host shows the ones its steps produce.
    public static class Debug
    {
        public static readonly List<string> lines = new List<string>();
        public static void Log(object message) { lines.Add(message == null ? "Null" : message.ToString()); }
    }

    public static class Input
    {
        /// <summary>
        /// A writable field so the host can set it; Unity's is read-only.
        /// </summary>
        public static Vector3 mousePosition;
    }

    public static class Screen
    {
        public static bool showCursor = true;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored; Unity adds the required component when the script is added.
        /// </summary>
        public RequireComponent(Type type) { }
    }

    // The Android bridge: logs the Java call it would make.
    public class AndroidJavaObject
    {
        readonly string javaName;
        public AndroidJavaObject(string javaName) { this.javaName = javaName; }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("[android] " + javaName + "." + methodName + "(" + string.Join(", ", args) + ")");
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            Call(methodName, args);
            // Returns a new object named after the call whatever T is, so any T but
            // AndroidJavaObject fails the cast, where Unity converts the Java return value.
            return (T)(object)new AndroidJavaObject(javaName + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
