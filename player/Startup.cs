using System;
using System.IO;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// The engine's part of the start: paths and platform, and the start scene built in code (engine
    /// scenes are not written), with the objects that the game's code looks up by name or tag.
    /// </summary>
    public static class Startup
    {
        /// <summary>The repository root: the folder that holds Game.sln.</summary>
        public static string RepoRoot
        {
            get
            {
                string dir = AppContext.BaseDirectory;
                while (dir != null && !File.Exists(Path.Combine(dir, "Game.sln")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                if (dir == null) throw new DirectoryNotFoundException("Game.sln not found above " + AppContext.BaseDirectory);
                return dir;
            }
        }

        /// <summary>
        /// A fresh copy of stubs/data (the content the game downloads to the device), in a new temporary
        /// folder or in the given one.
        /// </summary>
        public static string FreshData(string target = null)
        {
            string source = Path.Combine(RepoRoot, "stubs", "data");
            if (target == null) target = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(target, Path.GetRelativePath(source, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            Directory.CreateDirectory(target);
            return target;
        }

        /// <summary>
        /// Sets the engine's paths and platform and builds the start scene: "UI Root" with its "Camera"
        /// (tag UICamera) and the inactive "debug" panel holding "Chat Window" (Main's text list) and its
        /// "Close" button, an object tagged FXCamera, and one object with Main and SDK.
        /// </summary>
        public static GameObject BuildScene(string dataDir, RuntimePlatform platform)
        {
            Application.dataPath = Path.Combine(RepoRoot, "src");
            Application.streamingAssetsPath = Path.Combine(Application.dataPath, "StreamingAssets");
            Application.persistentDataPath = dataDir;
            Application.platform = platform;

            GameObject uiRoot = new GameObject("UI Root");
            GameObject uiCamera = new GameObject("Camera");
            uiCamera.transform.parent = uiRoot.transform;
            uiCamera.tag = "UICamera";
            UICamera.currentCamera = uiCamera.AddComponent<Camera>();

            GameObject debug = new GameObject("debug");
            debug.transform.parent = uiRoot.transform;
            GameObject chatWindow = new GameObject("Chat Window");
            chatWindow.transform.parent = debug.transform;
            UITextList textList = chatWindow.AddComponent<UITextList>();
            GameObject close = new GameObject("Close");
            close.transform.parent = chatWindow.transform;
            debug.SetActive(false);

            GameObject fxCamera = new GameObject("FXCamera");
            fxCamera.tag = "FXCamera";

            GameObject main = new GameObject("Main");
            main.AddComponent<LuaFramework.Main>().textList = textList;
            main.AddComponent<SDK>();
            return main;
        }
    }
}
