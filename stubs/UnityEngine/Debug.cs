// Stand-in for the Unity engine's Debug and LogType: log lines go to standard output and to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static class Debug
    {
        static readonly object writeLock = new object();

        public static void Log(object message)
        {
            Write(LogType.Log, message);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, message);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write(LogType.Log, string.Format(format, args));
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Write(LogType.Warning, string.Format(format, args));
        }

        static void Write(LogType type, object message)
        {
            string condition = message == null ? "Null" : message.ToString();
            // Messages that are not exceptions get an empty stack trace, where Unity passes the
            // calling stack.
            string stackTrace = "";
            if (message is Exception e)
            {
                condition = e.GetType().Name + ": " + e.Message;
                stackTrace = e.StackTrace ?? "";
            }
            lock (writeLock)
            {
                string prefix = type == LogType.Log ? "" : type + ": ";
                Console.WriteLine(prefix + condition);
                if (stackTrace != "")
                    Console.WriteLine(stackTrace);
            }
            Application.RaiseLog(condition, stackTrace, type);
        }
    }
}
