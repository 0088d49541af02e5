// Stand-in for the Unity engine's Application, RuntimePlatform and PlayerPrefs: paths and platform set by the host, prefs kept in a file.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        static string _streamingAssetsPath;
        static string _persistentDataPath;

        // The Assets folder (the host points it at the scripts' folder).
        public static string dataPath { get; set; } = Directory.GetCurrentDirectory();

        public static string streamingAssetsPath
        {
            get { return _streamingAssetsPath ?? dataPath + "/StreamingAssets"; }
            set { _streamingAssetsPath = value; }
        }

        public static string persistentDataPath
        {
            get { return _persistentDataPath ?? Path.Combine(Path.GetTempPath(), "UnityEngine", "persistent"); }
            set { _persistentDataPath = value; }
        }

        public static RuntimePlatform platform { get; set; } = DesktopPlayer();

        static RuntimePlatform DesktopPlayer()
        {
            if (OperatingSystem.IsWindows())
                return RuntimePlatform.WindowsPlayer;
            if (OperatingSystem.IsMacOS())
                return RuntimePlatform.OSXPlayer;
            return RuntimePlatform.LinuxPlayer;
        }

        // As in Unity, only messages logged on the main thread (the one that runs the frames) reach it.
        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (EngineLoop.mainThread != null && EngineLoop.mainThread != System.Threading.Thread.CurrentThread)
                return;
            LogCallback callback = logMessageReceived;
            if (callback != null)
                callback(condition, stackTrace, type);
        }
    }

    // The prefs live in <persistentDataPath>/PlayerPrefs.txt, one "key=value" line each, written at every change.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string loadedFrom;

        public static bool HasKey(string key)
        {
            return Load().ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            string value;
            int result;
            return Load().TryGetValue(key, out value) && int.TryParse(value, out result) ? result : 0;
        }

        public static void SetInt(string key, int value)
        {
            Load()[key] = value.ToString();
            var lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
                lines.Add(pair.Key + "=" + pair.Value);
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath(), lines);
        }

        static string FilePath()
        {
            return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        }

        // The prefs of the current persistent data folder, read again when the folder changes.
        static Dictionary<string, string> Load()
        {
            string path = FilePath();
            if (path == loadedFrom)
                return values;
            values.Clear();
            loadedFrom = path;
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        values[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            }
            return values;
        }
    }
}
