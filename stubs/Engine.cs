// Stand-in for the Unity engine: not Unity, only the object model and player loop that the game's
// scripts use (objects, components, hierarchy, activation, coroutines, deferred Destroy), driven
// frame by frame by the host (the example or the tests) through Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The player loop: fixed frames of engine time, the scenes, and what the device showed.</summary>
    public static class Engine
    {
        public const float FrameTime = 0.02f;
        public static double Now { get; private set; }
        /// <summary>Prints each event as it happens.</summary>
        public static bool Echo;
        /// <summary>What was heard, shown or opened, in order.</summary>
        public static readonly List<string> Events = new List<string>();
        /// <summary>Exceptions that scripts threw; Unity logs them and goes on.</summary>
        public static readonly List<string> Errors = new List<string>();
        /// <summary>The builders of the scenes, by name, for SceneManager.LoadScene.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<GameObject, double>> doomed = new List<KeyValuePair<GameObject, double>>();
        internal static bool loading;
        static long frame;

        /// <summary>Empties the world; PlayerPrefs are read from the file, or start empty without one.</summary>
        public static void Reset(string prefsFile = null)
        {
            foreach (var go in objects.ToList())
                Kill(go);
            coroutines.Clear();
            doomed.Clear();
            Events.Clear();
            Errors.Clear();
            frame = 0;
            Now = 0;
            PlayerPrefs.Open(prefsFile);
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameTime); i++)
                Step();
        }

        /// <summary>One frame: Start, Update, due coroutines, then the destroys due by its end.</summary>
        public static void Step()
        {
            Now = ++frame * (double)FrameTime;
            var live = objects.Where(go => go.activeInHierarchy).SelectMany(go => go.parts.OfType<MonoBehaviour>())
                .Where(b => b.awoken).ToList();
            foreach (var b in live.Where(b => !b.started && !b.gameObject.destroyed))
            {
                b.started = true;
                b.Send("Start");
            }
            foreach (var b in live.Where(b => !b.gameObject.destroyed))
                b.Send("Update");
            // Coroutines stop here only when their owner's GameObject is destroyed. Unity also
            // stops them when the object is deactivated.
            foreach (var c in coroutines.ToList())
                if (!c.done && c.frame < frame && c.resumeAt <= Now + 1e-9 && !c.owner.gameObject.destroyed)
                    Advance(c);
            coroutines.RemoveAll(c => c.done || c.owner.gameObject.destroyed);
            foreach (var d in doomed.ToList())
                if (d.Value <= Now + 1e-9)
                {
                    doomed.Remove(d);
                    Kill(d.Key);
                }
        }

        public static void Record(string e)
        {
            Events.Add(e);
            if (Echo)
                Console.WriteLine("  " + e);
        }

        public static void Fail(Exception e)
        {
            Errors.Add(e.ToString());
            Console.Error.WriteLine(e);
        }

        internal static void Advance(Coroutine c)
        {
            try
            {
                c.done = !c.routine.MoveNext();
            }
            catch (Exception e)
            {
                c.done = true;
                Fail(e);
            }
            c.frame = frame;
            // Only WaitForSeconds delays a resume. Any other yielded value, including a nested
            // IEnumerator or Coroutine, resumes on the next frame, whereas Unity waits for a
            // nested coroutine to finish.
            c.resumeAt = Now + (c.routine.Current is WaitForSeconds w ? w.seconds : 0);
        }

        /// <summary>Awake the first time, then OnEnable, for the object and its active children.</summary>
        internal static void Activate(GameObject go)
        {
            foreach (var b in go.parts.OfType<MonoBehaviour>().ToList())
            {
                if (!go.activeInHierarchy)
                    return;
                b.Wake();
                b.Send("OnEnable");
            }
            foreach (var t in go.transform.children.ToList())
                if (t.gameObject.activeSelf && go.activeInHierarchy)
                    Activate(t.gameObject);
        }

        /// <summary>
        /// Unlike Unity, destroying an object sends no OnDisable or OnDestroy to its behaviours.
        /// </summary>
        internal static void Kill(GameObject go)
        {
            if (go.destroyed)
                return;
            go.transform.parent?.children.Remove(go.transform);
            go.transform.parent = null;
            Mark(go);
        }

        static void Mark(GameObject go)
        {
            go.destroyed = true;
            objects.Remove(go);
            foreach (var t in go.transform.children)
                Mark(t.gameObject);
        }
    }

    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        internal virtual bool Dead => destroyed;

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b) => Alive(a) ? ReferenceEquals(a, b) : !Alive(b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();
        static bool Alive(Object o) => !(o is null) && !o.Dead;

        /// <summary>Clones a GameObject with its children and components, keeping its active state.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            // Only a GameObject can be cloned here; a component throws InvalidCastException. Unity
            // clones the component's GameObject and returns the copy's component.
            var go = (GameObject)(Object)original;
            var copy = go.Copy(go.name + "(Clone)");
            if (copy.activeSelf && !Engine.loading)
                Engine.Activate(copy);
            return (T)(Object)copy;
        }

        /// <summary>Destroys the GameObject at the end of the frame, or t seconds from now.</summary>
        public static void Destroy(Object obj, float t = 0)
        {
            // Unity's Destroy can also remove a single component. This cast rejects one with
            // InvalidCastException, and it does so at once.
            Engine.doomed.Add(new KeyValuePair<GameObject, double>((GameObject)obj, Engine.Now + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.objects.Where(go => go.activeInHierarchy).SelectMany(go => go.parts).OfType<T>().FirstOrDefault();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> parts = new List<Component>();
        internal bool kept;

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            transform.gameObject = this;
            parts.Add(transform);
            Engine.objects.Add(this);
            foreach (var type in components.Where(c => c != typeof(RectTransform)))
                AddComponent(type);
        }

        /// <summary>Active objects only, as in Unity.</summary>
        public static GameObject Find(string name)
        {
            // Matches the whole name exactly. Unity also reads a name containing slashes as a path
            // through the hierarchy.
            return Engine.objects.FirstOrDefault(go => go.activeInHierarchy && go.name == name);
        }

        /// <summary>
        /// Deactivating sends no OnDisable here, unlike Unity.
        /// </summary>
        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            activeSelf = value;
            if (!was && activeInHierarchy && !Engine.loading)
                Engine.Activate(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            parts.Add(c);
            if (c is MonoBehaviour b && activeInHierarchy && !Engine.loading)
            {
                b.Wake();
                b.Send("OnEnable");
            }
            return c;
        }

        public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();

        /// <summary>The object itself first, then its active children, depth first.</summary>
        public T GetComponentInChildren<T>()
        {
            foreach (var c in parts.OfType<T>())
                return c;
            foreach (var t in transform.children.Where(t => t.gameObject.activeInHierarchy))
            {
                var found = t.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default;
        }

        internal GameObject Copy(string copyName)
        {
            var go = new GameObject(copyName, transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes) { activeSelf = activeSelf };
            go.transform.localPosition = transform.localPosition;
            go.transform.localScale = transform.localScale;
            foreach (var c in parts.Where(c => c != transform))
                go.parts.Add(c.Copy(go));
            foreach (var t in transform.children)
            {
                var child = t.gameObject.Copy(t.gameObject.name);
                child.transform.parent = go.transform;
                go.transform.children.Add(child.transform);
            }
            return go;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }
        internal override bool Dead => gameObject is null || gameObject.destroyed;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        internal Component Copy(GameObject owner)
        {
            // MemberwiseClone keeps the original's references in the copy. Unity's Instantiate
            // points references to objects inside the cloned hierarchy at their clones instead.
            var c = (Component)MemberwiseClone();
            c.gameObject = owner;
            if (c is MonoBehaviour b)
                b.awoken = b.started = false;
            return c;
        }
    }

    /// <summary>Position and scale in a parent chain; rotation is not modelled.</summary>
    public class Transform : Component
    {
        internal Transform parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public int childCount => children.Count;

        public Vector3 position
        {
            get => parent is null ? localPosition : parent.position + Vector3.Scale(parent.lossyScale, localPosition);
            set => localPosition = parent is null ? value : Divide(value - parent.position, parent.lossyScale);
        }

        internal Vector3 lossyScale => parent is null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

        public Transform GetChild(int index) => children[index];

        /// <summary>Keeps the world position and scale, as Unity's SetParent(parent) does.</summary>
        public void SetParent(Transform p)
        {
            var pos = position;
            var scale = lossyScale;
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
            position = pos;
            localScale = p is null ? scale : Divide(scale, p.lossyScale);
        }

        static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
        }
    }

    public class RectTransform : Transform
    {
    }

    /// <summary>Awake, OnEnable, Start, Update and coroutines, called by name as Unity does.</summary>
    public class MonoBehaviour : Component
    {
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(c);
            Engine.Advance(c);
            return c;
        }

        internal void Wake()
        {
            if (awoken)
                return;
            awoken = true;
            Send("Awake");
        }

        internal void Send(string message)
        {
            var key = (GetType(), message);
            if (!methods.TryGetValue(key, out var m))
                methods[key] = m = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                m?.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Engine.Fail(e.InnerException);
            }
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal long frame;
        internal bool done;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
