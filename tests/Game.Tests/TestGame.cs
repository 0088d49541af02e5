using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Reflection;
using System.Threading;
using UnityEngine;

/// <summary>
/// Starts the game in a test as the player does: a clean scene, a fresh copy of stubs/data as
/// persistent data (or the given folder), the start scene, a new facade, the first frame
/// (Main.Start sends the StartUp message), then frames until Lua has run Main() (the LuaManager is
/// added once the bundle manager has read its manifest).
/// </summary>
public static class TestGame
{
    public static string Start(RuntimePlatform platform = RuntimePlatform.LinuxPlayer, string dataDir = null)
    {
        EngineLoop.Reset();
        typeof(AppFacade).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Singleton<StcManager>.Instance.Clear();
        if (dataDir == null) dataDir = Player.Startup.FreshData();
        Player.Startup.BuildScene(dataDir, platform);
        EngineLoop.RunFrame();
        RunUntil(() => AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaManager") != null);
        EngineLoop.RunFrame();
        return dataDir;
    }

    /// <summary>Runs frames until the condition holds (true) or the time is up (false).</summary>
    public static bool RunUntil(Func<bool> condition, int milliseconds = 5000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition())
        {
            if (DateTime.Now > end) return false;
            EngineLoop.RunFrame();
            Thread.Sleep(1);
        }
        return true;
    }

    /// <summary>Writes a zip archive (a bundle as the engine stand-in reads it) with these entries.</summary>
    public static void WriteZip(string path, params (string name, byte[] data)[] entries)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            foreach (var e in entries)
                using (Stream s = zip.CreateEntry(e.name, CompressionLevel.NoCompression).Open())
                    s.Write(e.data, 0, e.data.Length);
    }

    /// <summary>Adds lines ("name: dependency…") to the manifest bundle's text entry.</summary>
    public static void AppendManifest(string manifestBundle, string lines)
    {
        using (var zip = ZipFile.Open(manifestBundle, ZipArchiveMode.Update))
        using (Stream s = zip.GetEntry("AssetBundleManifest").Open())
        {
            s.Seek(0, SeekOrigin.End);
            s.Write(Encoding.UTF8.GetBytes(lines));
        }
    }
}
