// Stand-in for the Unity engine (UnityEngine), which is not on these machines. It holds only the
// members that the scripts, the example host and the tests call, and a plain player loop
// (Engine.Frame) that calls Awake, Start and Update the way the engine does. Nothing is drawn:
// transforms have no rotation, and a world position is the parent's plus the local one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The player loop: the scene's objects, their behaviours' messages and coroutines.</summary>
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<KeyValuePair<IEnumerator, float>> coroutines = new List<KeyValuePair<IEnumerator, float>>();
        static Action build;

        /// <summary>Tears every object down and builds the scene again with the given method.</summary>
        public static void Load(Action scene)
        {
            build = scene;
            objects.Clear();
            awoken.Clear();
            started.Clear();
            coroutines.Clear();
            Input.touches = new Touch[0];
            scene();
        }

        internal static void Reload()
        {
            Load(build);
        }

        /// <summary>One frame: new Awakes, then new Starts, then Update; then time moves on and due coroutines go on.</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            var live = new List<MonoBehaviour>();
            foreach (var o in objects.ToArray())
            {
                if (o.activeInHierarchy)
                {
                    live.AddRange(o.GetComponents<MonoBehaviour>());
                }
            }
            foreach (var b in live)
            {
                if (awoken.Add(b)) Send(b, "Awake");
            }
            foreach (var b in live)
            {
                if (b.enabled && b.gameObject.activeInHierarchy && started.Add(b)) Send(b, "Start");
            }
            foreach (var b in live)
            {
                if (b.enabled && b.gameObject.activeInHierarchy && started.Contains(b)) Send(b, "Update");
            }
            Time.time += deltaTime;
            foreach (var co in coroutines.ToArray())
            {
                if (co.Value <= Time.time && coroutines.Remove(co)) Run(co.Key);
            }
        }

        static void Send(MonoBehaviour b, string message)
        {
            var method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null) method.Invoke(b, null);
        }

        internal static void Run(IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            var wait = routine.Current as WaitForSeconds;
            coroutines.Add(new KeyValuePair<IEnumerator, float>(routine, Time.time + (wait == null ? 0f : wait.seconds)));
        }
    }

    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Only a null reference is false here; Unity also treats a destroyed object as false.
        /// </summary>
        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool activeself = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        /// <summary>The first object of that name that is active in the hierarchy, or null.</summary>
        public static GameObject Find(string name)
        {
            // A name holding '/' is matched literally here, where Unity reads it as a hierarchy
            // path.
            return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return activeself; }
        }

        public bool activeInHierarchy
        {
            get { return activeself && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public bool active
        {
            get { return activeInHierarchy; }
        }

        /// <summary>
        /// Only the flag changes; Unity also sends OnEnable or OnDisable to the behaviours.
        /// </summary>
        public void SetActive(bool value)
        {
            activeself = value;
        }

        /// <summary>
        /// Awake waits for the next Engine.Frame here, while Unity calls it inside AddComponent on
        /// an active object.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components)
            {
                if (c is T t) return t;
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (var c in components)
            {
                if (c is T t) found.Add(t);
            }
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }

        /// <summary>Runs the routine to its first yield at once; the player loop goes on with it later.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Run(routine);
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        public Transform parent
        {
            get { return parentTransform; }
            // The local position is kept, so the world position moves; Unity's parent setter keeps
            // the world position.
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Vector3 position
        {
            // Parent rotation and scale are ignored, unlike Unity.
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public void Translate(Vector3 translation)
        {
            localPosition = localPosition + translation;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        }

        public static Vector2 operator *(Vector2 a, float d)
        {
            return new Vector2(a.x * d, a.y * d);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0f);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f, 1f); }
        }

        public override string ToString()
        {
            return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
        }
    }

    public static class Mathf
    {
        public static float MoveTowards(float current, float target, float maxDelta)
        {
            if (Math.Abs(target - current) <= maxDelta) return target;
            return current + Math.Sign(target - current) * maxDelta;
        }
    }

    /// <summary>A blank material: a name and nothing to draw.</summary>
    public class Material : Object
    {
        public Material(string name)
        {
            this.name = name;
        }
    }

    /// <summary>A blank font: a name and no glyphs.</summary>
    public class Font : Object
    {
        public Font(string name)
        {
            this.name = name;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;

        public Material material
        {
            // Returns the shared material itself; Unity's material getter gives the renderer its
            // own copy.
            get { return sharedMaterial; }
            set { sharedMaterial = value; }
        }
    }

    public class MeshCollider : Component
    {
        public bool enabled = true;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
    }

    public class Animator : Behaviour
    {
        public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            // Any name is stored; Unity sets only parameters its controller defines.
            bools[name] = value;
        }

        public bool GetBool(string name)
        {
            return bools.TryGetValue(name, out var value) && value;
        }
    }

    public class AudioSource : Behaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        public static float time;
        public static float deltaTime;
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>The fingers on the screen this frame, as the host sets them.</summary>
    public static class Input
    {
        public static Touch[] touches = new Touch[0];

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }
    }

    /// <summary>Saved settings, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static bool HasKey(string key)
        {
            return ints.ContainsKey(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        /// <summary>
        /// Nothing is written, so settings last only for the run; Unity saves them to disk.
        /// </summary>
        public static void Save()
        {
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Application
    {
        public static int loadedLevel
        {
            get { return 0; }
        }

        /// <summary>The one scene is torn down and built again by the method that the host loaded it with.</summary>
        public static void LoadLevel(int index)
        {
            // The index is ignored and the rebuild happens inside this call; Unity finishes a
            // level load on the next frame.
            Engine.Reload();
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
