// Stand-in for the Unity engine, not Unity itself: the objects, components and player loop that
// the game's scripts call, and Engine, which does what Unity's player does around them (scenes,
// frames, taps, triggers, swipes, keys). Nothing is rendered, simulated by physics or heard.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Keeps the object, with its children, when another scene loads.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).gameObject).kept = true;
        }

        /// <summary>Removes the game object, with its children, from the scene.</summary>
        public static void Destroy(Object obj)
        {
            Engine.objects.RemoveAll(o => Under(o.transform, (GameObject)obj));
        }

        static bool Under(Transform t, GameObject root) => t != null && (t.gameObject == root || Under(t.parent, root));
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>The first active object with that name, or at that "A/B/C" path through its parents' names.</summary>
        public static GameObject Find(string name)
        {
            var path = name.Split('/');
            return Engine.objects.FirstOrDefault(o => o.activeInHierarchy && Matches(o.transform, path));
        }

        static bool Matches(Transform t, string[] path)
        {
            for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
                if (t == null || t.gameObject.name != path[i]) return false;
            return true;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
    }

    public class Transform : Component
    {
        Transform parentTransform;
        Vector3 localPosition;
        Quaternion localRotation = Quaternion.identity;

        /// <summary>Setting the parent keeps the world position and rotation, as Unity does.</summary>
        public Transform parent
        {
            get => parentTransform;
            set { var p = position; var r = rotation; parentTransform = value; position = p; rotation = r; }
        }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 right => rotation * Vector3.right;
    }

    /// <summary>What Unity's player does around the scripts, driven by the example and the tests.</summary>
    public static class Engine
    {
        /// <summary>Build index to the code that creates that scene's objects.</summary>
        public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static int depth;
        static int? pending;

        /// <summary>One frame: Awake, Start, FixedUpdate, then Update, in Unity's order.</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Run(() =>
            {
                foreach (var s in Scripts().Where(s => !s.awoken && s.gameObject.activeInHierarchy)) { s.awoken = true; Send(s, "Awake"); }
                foreach (var s in Scripts().Where(s => !s.started)) if (Live(s)) { s.started = true; Send(s, "Start"); }
                foreach (var s in Scripts()) if (Live(s) && s.started) Send(s, "FixedUpdate");
                foreach (var s in Scripts()) if (Live(s) && s.started) Send(s, "Update");
            });
            keys.Clear();
        }

        /// <summary>A finger pressed and released on the object, which Unity's raycast reaches only through an enabled Collider.</summary>
        public static void Tap(GameObject target)
        {
            var collider = target.GetComponent<Collider>();
            if (collider == null || !collider.enabled) return;
            Run(() =>
            {
                foreach (var message in new[] { "OnMouseDown", "OnMouseUp", "OnMouseUpAsButton" })
                    foreach (var s in Scripts(target)) if (Live(s)) Send(s, message);
            });
        }

        /// <summary>The other object reached the target's trigger (physics is not simulated).</summary>
        public static void Enter(GameObject target, GameObject other)
        {
            if (!target.activeInHierarchy) return;
            Run(() => { foreach (var s in Scripts(target)) Send(s, "OnTriggerEnter", other.GetComponent<Collider>()); });
        }

        /// <summary>A swipe that starts on the object, with its first movement.</summary>
        public static void Drag(GameObject target, Vector2 delta)
        {
            if (!target.activeInHierarchy) return;
            Run(() =>
            {
                foreach (var handler in target.components.OfType<IBeginDragHandler>().ToList())
                    if (!(handler is Behaviour b) || b.enabled) handler.OnBeginDrag(new PointerEventData { delta = delta });
            });
        }

        /// <summary>Input.GetKeyDown is true for the key during the next frame.</summary>
        public static void Press(KeyCode key) => keys.Add(key);

        /// <summary>The player starts afresh: no objects, scenes, keys or ad left from before.</summary>
        public static void Reset()
        {
            objects.Clear();
            Scenes.Clear();
            keys.Clear();
            pending = null;
            AudioListener.volume = 1;
            Advertisement.Reset();
        }

        internal static void Load(int index)
        {
            if (!Scenes.ContainsKey(index))
            {
                Debug.LogError("Scene with build index " + index + " couldn't be loaded: it is not in the build.");
                return;
            }
            pending = index;
            if (depth == 0) LoadPending();
        }

        static void LoadPending()
        {
            while (pending != null)
            {
                var index = pending.Value;
                pending = null;
                objects.RemoveAll(o => !Kept(o));
                Scenes[index]();
            }
        }

        static bool Kept(GameObject o) => o.kept || (o.transform.parent != null && Kept(o.transform.parent.gameObject));

        static void Run(Action action)
        {
            depth++;
            try { action(); }
            finally { depth--; }
            if (depth == 0) LoadPending();
        }

        static bool Live(MonoBehaviour s) => s.enabled && s.gameObject.activeInHierarchy;

        internal static List<MonoBehaviour> Scripts() => objects.ToList().SelectMany(Scripts).ToList();

        static List<MonoBehaviour> Scripts(GameObject o) => o.components.OfType<MonoBehaviour>().ToList();

        /// <summary>Calls the script's message by name, public or private; like Unity, an exception is logged and the loop goes on.</summary>
        internal static void Send(MonoBehaviour script, string message, params object[] args)
        {
            var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            try { method.Invoke(script, method.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogError(e.InnerException); }
        }
    }
}
