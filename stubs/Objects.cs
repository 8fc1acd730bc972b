// Stand-in for part of the Unity engine: objects, components and scripts (Object, GameObject,
// Component, Transform, Behaviour, MonoBehaviour). It keeps objects in memory and calls the
// scripts' life-cycle methods by name; it does not render, has no local coordinates or
// scale (positions are world positions), no coroutines, no prefab assets and no editor.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Object, this class has no == overload, so a destroyed object still compares
    /// unequal to null and its members stay usable. Only the internal removed flag marks it as
    /// gone.
    /// </summary>
    public class Object
    {
        private string objectName;

        // Set when the engine has removed the object for good.
        internal bool removed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            if (original is GameObject go)
                return Engine.Clone(go, position, rotation) as T;
            if (original is Component c)
            {
                GameObject copy = Engine.Clone(c.gameObject, position, rotation);
                return copy.components[c.gameObject.components.IndexOf(c)] as T;
            }
            throw new ArgumentException("Instantiate needs a GameObject or a Component");
        }

        public static void Destroy(Object obj) => Engine.Destroy(obj);

        public static void Destroy(Object obj, float t) => Engine.DestroyLater(obj, t);

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target is Component c ? c.gameObject : target as GameObject;
            if (go != null)
                go.keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Engine.objects)
            {
                if (!go.activeInHierarchy)
                    continue;
                foreach (Component c in go.components)
                {
                    if (c is T found)
                        return found;
                }
            }
            return null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        private bool active = true;

        public string tag = "Untagged";

        public Transform transform { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = new Transform();
            Engine.Attach(this, transform);
        }

        public bool activeInHierarchy
        {
            get
            {
                if (removed || !active)
                    return false;
                Transform parent = transform.parent;
                return parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        /// <summary>
        /// Unity calls OnEnable or OnDisable when activity changes. Here only newly active
        /// components get their Awake, and deactivating just clears the flag.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
            if (value)
                Engine.AwakeTree(this);
        }

        public T AddComponent<T>() where T : Component
        {
            var component = (T)Activator.CreateInstance(typeof(T), true);
            Engine.Attach(this, component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                    return found;
            }
            return default(T);
        }

        /// <summary>
        /// This searches inactive objects too, unlike Unity's default, which skips components on
        /// inactive GameObjects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            if (found != null)
                return found;
            foreach (Transform child in transform.children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                    return found;
            }
            return default(T);
        }

        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour mb && Engine.CallByName(mb, methodName, value))
                    received = true;
            }
            if (!received)
                Console.Error.WriteLine("SendMessage " + methodName + " has no receiver on " + name);
        }

        /// <summary>
        /// Matches the whole name only, while Unity also accepts a path of names separated by
        /// slashes.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
            {
                if (go.activeInHierarchy && go.name == name)
                    return go;
            }
            return null;
        }

        /// <summary>
        /// An undefined tag just gives an empty array here, whereas Unity throws for a tag missing
        /// from its tag list.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var found = new List<GameObject>();
            foreach (GameObject go in Engine.objects)
            {
                if (go.activeInHierarchy && go.tag == tag)
                    found.Add(go);
            }
            return found.ToArray();
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] found = FindGameObjectsWithTag(tag);
            return found.Length > 0 ? found[0] : null;
        }
    }

    public class Component : Object
    {
        // Life-cycle state kept by the engine.
        internal bool awoken;
        internal bool awakeQueued;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        // Called by the engine at Awake and at the start of the first frame.
        internal virtual void EngineAwake() { }

        internal virtual void EngineStart() { }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
                Engine.AwakeTree(gameObject);
            }
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field, so setting it calls no OnEnable or OnDisable, unlike Unity's enabled
        /// property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(this, methodName, time, 0f, () => Engine.InvokeByName(this, methodName));
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            if (repeatRate <= 0f)
                throw new ArgumentException("InvokeRepeating needs a repeat rate above 0");
            Engine.Schedule(this, methodName, time, repeatRate, () => Engine.InvokeByName(this, methodName));
        }

        public void CancelInvoke() => Engine.CancelTimed(this, null);

        public void CancelInvoke(string methodName) => Engine.CancelTimed(this, methodName);

        public static void print(object message)
        {
            Console.Error.WriteLine(message == null ? "Null" : message.ToString());
        }

        internal override void EngineAwake() => Engine.CallByName(this, "Awake", null);

        internal override void EngineStart() => Engine.CallByName(this, "Start", null);
    }
}
