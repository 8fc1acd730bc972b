// Stand-in for part of the Unity engine: the frame loop and script life cycle, the game clock
// (Time), Invoke timers, Instantiate and Destroy, scene loading, and the host API (Engine)
// through which a console host or a test drives it. There are no scene files, no asset
// loading, no threads and no real-time pacing: time only moves when the host calls Step or Run.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        // Timers fire when the clock is within this much of their due time, so that frames
        // of 0.02 s add up to whole seconds despite float rounding.
        internal const double Epsilon = 1e-4;

        private const BindingFlags DeclaredMembers =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private sealed class Timed
        {
            public double due;
            public long order;
            public Component owner;
            public string method;
            public float rate;
            public Action action;
        }

        private sealed class Scene
        {
            public string name;
            public Action build;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static double clock;
        internal static float deltaTime;
        internal static double levelLoadTime;
        internal static int loadedLevel;
        internal static string loadedLevelName = "";

        private static readonly List<Scene> scenes = new List<Scene>();
        private static readonly List<Timed> timed = new List<Timed>();
        private static readonly List<Object> destroyAtEndOfFrame = new List<Object>();
        private static readonly Dictionary<Object, double> destroyLater = new Dictionary<Object, double>();
        private static readonly List<Component> heldAwakes = new List<Component>();
        private static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
        private static long timedCount;
        private static int holdAwake;
        private static bool inFrame;
        private static bool loading;
        private static int pendingLoad = -1;

        public static bool QuitRequested;
        public static readonly List<string> Sounds = new List<string>();
        public static readonly List<string> Triggers = new List<string>();

        public static IReadOnlyList<GameObject> Objects => objects;

        public static string PrefsFile
        {
            get { return PlayerPrefs.file; }
            set { PlayerPrefs.SetFile(value); }
        }

        public static void AddScene(string name, Action build)
        {
            scenes.Add(new Scene { name = name, build = build });
        }

        /// <summary>
        /// Unlike Unity's player loop, a frame here calls only Start and Update on scripts: there
        /// is no FixedUpdate, LateUpdate or OnEnable, and nothing is rendered.
        /// </summary>
        public static void Step(float dt)
        {
            clock += dt;
            deltaTime = dt;
            inFrame = true;
            Input.ApplyQueued();

            foreach (Component c in components.ToArray())
            {
                if (c is Behaviour b && !b.started && b.awoken && b.enabled && b.gameObject.activeInHierarchy)
                {
                    b.started = true;
                    b.EngineStart();
                }
            }

            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.started && mb.enabled && mb.gameObject.activeInHierarchy)
                    CallByName(mb, "Update", null);
            }

            RunDueTimers();

            foreach (Object obj in new List<Object>(destroyLater.Keys))
            {
                if (destroyLater[obj] <= clock + Epsilon)
                {
                    destroyLater.Remove(obj);
                    Destroy(obj);
                }
            }

            DestroyPending();
            while (pendingLoad >= 0)
            {
                int index = pendingLoad;
                pendingLoad = -1;
                Load(index);
                DestroyPending();
            }

            Input.EndFrame();
            inFrame = false;
        }

        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / 0.02 - 1e-6));
            for (int i = 0; i < frames; i++)
                Step(0.02f);
        }

        public static void SendPause(bool paused)
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.gameObject.activeInHierarchy)
                    CallByName(mb, "OnApplicationPause", paused);
            }
        }

        public static void Reset()
        {
            foreach (Component c in components)
                c.removed = true;
            foreach (GameObject go in objects)
                go.removed = true;
            objects.Clear();
            components.Clear();
            scenes.Clear();
            timed.Clear();
            destroyAtEndOfFrame.Clear();
            destroyLater.Clear();
            heldAwakes.Clear();
            holdAwake = 0;
            inFrame = false;
            loading = false;
            pendingLoad = -1;
            clock = 0;
            deltaTime = 0;
            levelLoadTime = 0;
            loadedLevel = 0;
            loadedLevelName = "";
            Input.Reset();
            PlayerPrefs.Reset();
            Sounds.Clear();
            Triggers.Clear();
            QuitRequested = false;
            com.apptutti.ad.APPTUTTiAds.calls.Clear();
        }

        // ---- objects and life cycle ----

        internal static void Attach(GameObject go, Component c)
        {
            c.gameObject = go;
            go.components.Add(c);
            components.Add(c);
            RequestAwake(c);
        }

        private static void RequestAwake(Component c)
        {
            if (c.awoken || c.removed || !c.gameObject.activeInHierarchy)
                return;
            if (holdAwake > 0)
            {
                if (!c.awakeQueued)
                {
                    c.awakeQueued = true;
                    heldAwakes.Add(c);
                }
                return;
            }
            c.awoken = true;
            c.EngineAwake();
        }

        private static void ReleaseAwakes()
        {
            while (heldAwakes.Count > 0)
            {
                Component[] held = heldAwakes.ToArray();
                heldAwakes.Clear();
                foreach (Component c in held)
                {
                    c.awakeQueued = false;
                    RequestAwake(c);
                }
            }
        }

        // Awakes the components of an object (and its children) that has become active.
        internal static void AwakeTree(GameObject go)
        {
            if (!go.activeInHierarchy)
                return;
            foreach (Component c in go.components.ToArray())
                RequestAwake(c);
            foreach (Transform child in go.transform.children.ToArray())
                AwakeTree(child.gameObject);
        }

        /// <summary>
        /// Unlike Unity's Instantiate, only this one object and its components are copied, not its
        /// children. References to any object other than the original itself or its own components
        /// keep pointing at the originals.
        /// </summary>
        internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy;
            holdAwake++;
            try
            {
                copy = new GameObject(original.name + "(Clone)");
                copy.tag = original.tag;
                copy.transform.position = position;
                copy.transform.rotation = rotation;
                foreach (Component c in original.components)
                {
                    if (!(c is Transform))
                        Attach(copy, (Component)Activator.CreateInstance(c.GetType(), true));
                }
                for (int i = 0; i < original.components.Count; i++)
                {
                    Component from = original.components[i];
                    Component to = copy.components[i];
                    if (from is Transform)
                        continue;
                    // The script's (or stand-in component's) own fields, not the engine's links.
                    for (Type t = from.GetType(); !IsEngineBase(t); t = t.BaseType)
                    {
                        // Every field declared on the script is copied, private and unserialized
                        // ones too, and reference values such as lists or arrays end up shared by
                        // the original and the copy. Unity copies only serialized fields and gives
                        // the clone its own collections.
                        foreach (FieldInfo f in t.GetFields(DeclaredMembers))
                            f.SetValue(to, Remap(f.GetValue(from), original, copy));
                    }
                    if (from is Behaviour b)
                        ((Behaviour)to).enabled = b.enabled;
                }
            }
            finally
            {
                holdAwake--;
            }
            if (holdAwake == 0)
                ReleaseAwakes();
            return copy;
        }

        private static bool IsEngineBase(Type t)
        {
            return t == typeof(MonoBehaviour) || t == typeof(Behaviour) || t == typeof(Component);
        }

        private static object Remap(object value, GameObject original, GameObject copy)
        {
            if (value is GameObject go && go == original)
                return copy;
            if (value is Component c && c.gameObject == original)
                return copy.components[original.components.IndexOf(c)];
            return value;
        }

        internal static void Destroy(Object obj)
        {
            if (obj == null || obj.removed || !(obj is GameObject || obj is Component))
                return;
            if (!destroyAtEndOfFrame.Contains(obj))
                destroyAtEndOfFrame.Add(obj);
        }

        internal static void DestroyLater(Object obj, float seconds)
        {
            if (seconds <= 0f)
                Destroy(obj);
            else if (obj != null)
                destroyLater[obj] = clock + seconds;
        }

        private static void DestroyPending()
        {
            while (destroyAtEndOfFrame.Count > 0)
            {
                Object[] pending = destroyAtEndOfFrame.ToArray();
                destroyAtEndOfFrame.Clear();
                foreach (Object obj in pending)
                    Remove(obj);
            }
        }

        /// <summary>
        /// Removed objects and components never hear OnDisable or OnDestroy here, even when a scene
        /// is unloaded, while Unity calls OnDestroy on the scripts it destroys.
        /// </summary>
        private static void Remove(Object obj)
        {
            if (obj.removed)
                return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray())
                    Remove(child.gameObject);
                Transform parent = go.transform.parent;
                if (parent != null && !parent.removed)
                    parent.children.Remove(go.transform);
                go.removed = true;
                objects.Remove(go);
                foreach (Component c in go.components)
                    RemoveComponent(c);
            }
            else if (obj is Transform)
                Console.Error.WriteLine("Destroying a Transform is not allowed; destroy its GameObject");
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                RemoveComponent(c);
            }
        }

        private static void RemoveComponent(Component c)
        {
            c.removed = true;
            components.Remove(c);
            timed.RemoveAll(t => t.owner == c);
        }

        // ---- timers (Invoke and animation events) ----

        internal static void Schedule(Component owner, string method, float delay, float rate, Action action)
        {
            timed.Add(new Timed
            {
                due = clock + delay,
                order = timedCount++,
                owner = owner,
                method = method,
                rate = rate,
                action = action,
            });
        }

        internal static void CancelTimed(Component owner, string method)
        {
            timed.RemoveAll(t => t.owner == owner && (method == null || t.method == method));
        }

        private static void RunDueTimers()
        {
            while (true)
            {
                Timed next = null;
                foreach (Timed t in timed)
                {
                    if (t.due > clock + Epsilon)
                        continue;
                    if (next == null || t.due < next.due || (t.due == next.due && t.order < next.order))
                        next = t;
                }
                if (next == null)
                    return;
                timed.Remove(next);
                if (next.owner.removed)
                    continue;
                if (next.rate > 0f)
                {
                    next.due += next.rate;
                    next.order = timedCount++;
                    timed.Add(next);
                }
                next.action();
            }
        }

        // ---- calling script methods by name ----

        private static MethodInfo FindMethod(Type type, string name, Type argType)
        {
            string key = type.FullName + "|" + name + "|" + (argType == null ? "" : argType.FullName);
            if (methodCache.TryGetValue(key, out MethodInfo cached))
                return cached;
            MethodInfo found = null;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(DeclaredMembers))
                {
                    if (m.Name != name)
                        continue;
                    ParameterInfo[] ps = m.GetParameters();
                    bool fits = argType == null
                        ? ps.Length == 0
                        : ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(argType);
                    if (fits)
                    {
                        found = m;
                        break;
                    }
                }
            }
            methodCache[key] = found;
            return found;
        }

        // Calls the named method (one taking the argument, else a parameterless one) and
        // returns whether the behaviour has it. As in Unity, an exception thrown by the script
        // is reported on stderr and the frame goes on.
        internal static bool CallByName(MonoBehaviour target, string name, object arg)
        {
            MethodInfo m = arg == null ? null : FindMethod(target.GetType(), name, arg.GetType());
            object[] args = m == null ? null : new object[] { arg };
            if (m == null)
                m = FindMethod(target.GetType(), name, null);
            if (m == null)
                return false;
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine("Exception in " + target.GetType().Name + "." + name + ": " + e.InnerException);
            }
            return true;
        }

        internal static void InvokeByName(MonoBehaviour target, string name)
        {
            if (!CallByName(target, name, null))
                Console.Error.WriteLine("Invoke: " + target.GetType().Name + "." + name + " couldn't be called");
        }

        // ---- scenes ----

        internal static void RequestLoad(int index, string label)
        {
            if (index < 0 || index >= scenes.Count)
            {
                Console.Error.WriteLine("Scene '" + label + "' couldn't be loaded: it is not in the build settings");
                return;
            }
            if (inFrame || loading)
            {
                pendingLoad = index;
                return;
            }
            Load(index);
            while (pendingLoad >= 0)
            {
                int next = pendingLoad;
                pendingLoad = -1;
                Load(next);
            }
        }

        internal static int SceneIndex(string name) => scenes.FindIndex(s => s.name == name);

        private static void Load(int index)
        {
            loading = true;
            try
            {
                List<Component> kept = new List<Component>();
                foreach (GameObject go in objects.ToArray())
                {
                    if (go.removed)
                        continue;
                    if (IsKept(go))
                        kept.AddRange(go.components);
                    else
                        Remove(go);
                }
                loadedLevel = index;
                loadedLevelName = scenes[index].name;
                levelLoadTime = clock;
                holdAwake++;
                try
                {
                    scenes[index].build();
                }
                finally
                {
                    holdAwake--;
                }
                ReleaseAwakes();
                // As in Unity, the scripts kept from the last scene hear that a new one has loaded.
                foreach (Component c in kept)
                {
                    if (c is MonoBehaviour mb)
                        CallByName(mb, "OnLevelWasLoaded", index);
                }
            }
            finally
            {
                loading = false;
            }
        }

        private static bool IsKept(GameObject go)
        {
            for (Transform t = go.transform; t != null; t = t.parent)
            {
                if (t.gameObject.keepOnLoad)
                    return true;
            }
            return false;
        }
    }

    public static class Time
    {
        public static float deltaTime => Engine.deltaTime;

        public static float time => (float)Engine.clock;

        public static float timeSinceLevelLoad => (float)(Engine.clock - Engine.levelLoadTime);
    }
}
