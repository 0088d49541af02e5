// Stand-in for the Unity engine's AndroidJavaObject and AndroidJavaClass: the device is not here, so calls are only logged.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string description;

        internal AndroidJavaObject(string description)
        {
            this.description = description;
        }

        public T GetStatic<T>(string fieldName)
        {
            string field = description + "." + fieldName;
            if (typeof(T) == typeof(AndroidJavaObject))
                return (T)(object)new AndroidJavaObject(field);
            Debug.Log("AndroidJavaObject " + field);
            // Unity reads the static Java field, but here any type but AndroidJavaObject gives its
            // default, such as null or 0.
            return default(T);
        }

        public void Call(string methodName, params object[] args)
        {
            Debug.Log("AndroidJavaObject " + description + ".Call(" + methodName + (args.Length > 0 ? ", " + string.Join(", ", args) : "") + ")");
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
