// Stand-in for the Unity engine's player loop: the host runs frames (Start, Update, coroutines) one call at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        // Awake, Start and Update of each script type, looked up once.
        static readonly Dictionary<Type, MethodInfo[]> callbacks = new Dictionary<Type, MethodInfo[]>();
        static readonly string[] callbackNames = { "Awake", "Start", "Update" };

        // The number of frames run so far.
        internal static int frameCount;

        // The thread that runs the frames (Unity's main thread).
        internal static System.Threading.Thread mainThread;

        // Runs one frame: Start of the scripts not yet started, Update of the active enabled
        // scripts, then each coroutine resumed once.
        public static void RunFrame()
        {
            mainThread = System.Threading.Thread.CurrentThread;
            frameCount++;
            Input.BeginFrame();
            var scripts = new List<MonoBehaviour>();
            foreach (GameObject go in GameObject.scene.ToArray())
                foreach (Component c in go.components)
                    if (c is MonoBehaviour mb)
                        scripts.Add(mb);
            foreach (MonoBehaviour mb in scripts)
            {
                if (!mb.started && mb && mb.isActiveAndEnabled)
                {
                    mb.started = true;
                    Call(mb, 1);
                }
            }
            foreach (MonoBehaviour mb in scripts)
            {
                if (mb.started && mb && mb.isActiveAndEnabled)
                    Call(mb, 2);
            }
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (!co.owner || !co.Step())
                    coroutines.Remove(co);
            }
            Input.EndFrame();
        }

        // Destroys every object of the scene and drops the coroutines and the host's input.
        public static void Reset()
        {
            mainThread = System.Threading.Thread.CurrentThread;
            foreach (GameObject go in GameObject.scene.ToArray())
                if (go)
                    Object.Destroy(go);
            GameObject.scene.Clear();
            coroutines.Clear();
            Input.Clear();
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            if (co.Step())
                coroutines.Add(co);
            return co;
        }

        // Calls the script's Awake (0), Start (1) or Update (2) if it has one; an exception is logged.
        internal static void Call(MonoBehaviour mb, int which)
        {
            Type type = mb.GetType();
            MethodInfo[] methods;
            if (!callbacks.TryGetValue(type, out methods))
            {
                methods = new MethodInfo[callbackNames.Length];
                for (int i = 0; i < methods.Length; i++)
                    methods[i] = FindCallback(type, callbackNames[i]);
                callbacks[type] = methods;
            }
            MethodInfo m = methods[which];
            if (m == null)
                return;
            try
            {
                m.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }

        static MethodInfo FindCallback(Type type, string name)
        {
            for (Type t = type; t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                    return m;
            }
            return null;
        }
    }

    // A running coroutine: a stack of enumerators, the innermost (a nested IEnumerator) on top.
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitingOn;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        // Resumes the coroutine up to its next yield; false once it has ended.
        internal bool Step()
        {
            if (waitingOn is WWW www && !www.isDone)
                return true;
            if (waitingOn is AsyncOperation op && !op.isDone)
                return true;
            waitingOn = null;
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                    return false;
                }
                if (!more)
                {
                    stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested)
                {
                    stack.Push(nested);
                    continue;
                }
                waitingOn = current;
                return true;
            }
            return false;
        }
    }
}
