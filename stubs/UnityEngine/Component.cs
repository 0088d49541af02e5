// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour: the scripts the frame loop runs.
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        GameObject _gameObject;

        public GameObject gameObject
        {
            get { return _gameObject; }
            internal set { _gameObject = value; }
        }

        public Transform transform
        {
            get { return _gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        internal override string GetName() { return _gameObject.name; }
        internal override void SetName(string value) { _gameObject.name = value; }

        // Instantiate's shallow copy of the script's own fields (those of the types below MonoBehaviour or Behaviour) and enabled.
        internal void CopyFieldsFrom(Component original)
        {
            // Every instance field is copied, private unserialized ones too, and references into
            // the copied hierarchy still point at the originals; Unity copies only serialized
            // fields and remaps such references.
            for (Type t = GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Lists and arrays are serialized values in Unity: the copy gets its own.
                    object value = f.GetValue(original);
                    if (value is Array array)
                        value = array.Clone();
                    else if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                        value = Activator.CreateInstance(value.GetType(), value);
                    f.SetValue(this, value);
                }
            }
            if (this is Behaviour b)
                b.enabled = ((Behaviour)original).enabled;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;

        public bool isActiveAndEnabled
        {
            get { return enabled && gameObject.activeInHierarchy; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public MonoBehaviour()
        {
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        internal void CallAwake()
        {
            awoken = true;
            EngineLoop.Call(this, 0);
        }
    }
}
