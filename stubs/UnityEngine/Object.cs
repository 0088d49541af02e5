// Stand-in for the Unity engine's Object: the base of everything the engine owns, with Unity's "destroyed equals null".
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string _name = "";
        internal bool destroyed;

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return _name; }
        internal virtual void SetName(string value) { _name = value; }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.destroyed;
            bool yNull = (object)y == null || y.destroyed;
            if (xNull || yNull)
                return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Clone(original);
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object copy = Clone(original);
            Transform t = copy is GameObject go ? go.transform : (copy as Component)?.transform;
            if (t != null)
            {
                t.localPosition = position;
                t.rotation = rotation;
            }
            return copy;
        }

        static Object Clone(Object original)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go)
                return GameObject.CloneTree(go, go.name + "(Clone)");
            if (original is Component c)
            {
                GameObject copy = GameObject.CloneTree(c.gameObject, c.gameObject.name + "(Clone)");
                return copy.components[c.gameObject.components.IndexOf(c)];
            }
            // Other objects are shallow field copies that keep the original's name, while Unity
            // appends (Clone) to these names too.
            return (Object)original.MemberwiseClone();
        }

        /// <summary>
        /// Takes effect at once, while Unity defers destruction to the end of the frame; a
        /// Transform is silently skipped, where Unity logs an error.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj == null)
                return;
            if (obj is GameObject go)
                go.DestroyTree();
            else if (obj is Component c && !(c is Transform))
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else if (!(obj is Component))
                obj.destroyed = true;
        }

        // Scenes are never unloaded here, so every object already outlives a scene load.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>
        /// Only components match, so asking for GameObject gives null, unlike Unity.
        /// </summary>
        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in GameObject.scene.ToArray())
            {
                if (!go.activeInHierarchy)
                    continue;
                foreach (Component c in go.components)
                    if (type.IsInstanceOfType(c))
                        return c;
            }
            return null;
        }
    }
}
