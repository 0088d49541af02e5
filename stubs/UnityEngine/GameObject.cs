// Stand-in for the Unity engine's GameObject: the scene's objects, found by name, path and tag, holding components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        // Every object of the scene (roots and children); assets' placeholder objects stay out of it.
        internal static readonly List<GameObject> scene = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        bool _activeSelf = true;

        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool addToScene)
        {
            this.name = name;
            Transform t = new Transform();
            t.gameObject = this;
            components.Add(t);
            inScene = addToScene;
            if (addToScene)
                scene.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || !inScene || !_activeSelf)
                    return false;
                Transform parent = transform.parent;
                return (object)parent == null || parent.gameObject.activeInHierarchy;
            }
        }

        /// <summary>
        /// Activation only runs Awake of scripts not yet awoken; unlike Unity, no OnEnable or
        /// OnDisable is called either way.
        /// </summary>
        public void SetActive(bool value)
        {
            _activeSelf = value;
            if (value)
                AwakeTree();
        }

        // Awake of the components that were added while the object was inactive.
        internal void AwakeTree()
        {
            if (!activeInHierarchy)
                return;
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour mb && !mb.awoken)
                    mb.CallAwake();
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.AwakeTree();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type componentType)
        {
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy)
                mb.CallAwake();
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found)
                    return found;
            return default(T);
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        public void SendMessage(string methodName, object value)
        {
            // No active check is made, so an inactive object's scripts still get the message,
            // whereas Unity sends messages only to active objects.
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (!(c is MonoBehaviour))
                    continue;
                MethodInfo m = FindMethod(c.GetType(), methodName);
                if (m == null)
                    continue;
                received = true;
                try
                {
                    m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogError(e.InnerException);
                }
                catch (ArgumentException e)
                {
                    Debug.LogError(e);
                }
            }
            if (!received)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        static MethodInfo FindMethod(Type type, string methodName)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == methodName && m.GetParameters().Length <= 1)
                        return m;
            }
            return null;
        }

        public static GameObject Find(string name)
        {
            string[] parts = name.Split('/');
            bool fromRoot = name.StartsWith("/");
            foreach (GameObject go in scene)
            {
                if (go.activeInHierarchy && go.MatchesPath(parts, fromRoot))
                    return go;
            }
            return null;
        }

        // True when the object's name and its ancestors' names end with the given path parts.
        bool MatchesPath(string[] parts, bool fromRoot)
        {
            Transform t = transform;
            int i = parts.Length - 1;
            for (; i >= 0 && parts[i] != ""; i--)
            {
                if ((object)t == null || t.gameObject.name != parts[i])
                    return false;
                t = t.parent;
            }
            return !fromRoot || (object)t == null;
        }

        /// <summary>
        /// Any tag string is accepted and an unknown one gives null, unlike Unity, which throws for
        /// an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in scene)
                if (go.activeInHierarchy && go.tag == tag)
                    return go;
            return null;
        }

        /// <summary>
        /// Marks the tree destroyed at once and calls no OnDestroy, which Unity calls on each
        /// destroyed script.
        /// </summary>
        internal void DestroyTree()
        {
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.DestroyTree();
            Transform parent = transform.parent;
            if ((object)parent != null)
                parent.children.Remove(transform);
            foreach (Component c in components)
                c.destroyed = true;
            destroyed = true;
            scene.Remove(this);
        }

        // The copy of an object with its children and components, added to the scene.
        internal static GameObject CloneTree(GameObject source, string name)
        {
            GameObject copy = CopyTree(source, name);
            copy.AwakeTree();
            return copy;
        }

        static GameObject CopyTree(GameObject source, string name)
        {
            var copy = new GameObject(name);
            copy.tag = source.tag;
            copy.layer = source.layer;
            copy._activeSelf = source._activeSelf;
            Transform from = source.transform, to = copy.transform;
            // The root copy takes the source's local position, rotation and scale as its own; for
            // a source with a parent this differs from Unity, where a clone without a parent keeps
            // the original's world position and rotation.
            to.localPosition = from.localPosition;
            to.localScale = from.localScale;
            to.localRotation = from.localRotation;
            for (int i = 1; i < source.components.Count; i++)
            {
                Component original = source.components[i];
                Component c = (Component)Activator.CreateInstance(original.GetType(), true);
                c.gameObject = copy;
                c.CopyFieldsFrom(original);
                copy.components.Add(c);
            }
            foreach (Transform child in from.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, child.gameObject.name);
                childCopy.transform.Attach(to);
            }
            return copy;
        }
    }
}
