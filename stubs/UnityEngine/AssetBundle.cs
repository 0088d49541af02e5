// Stand-in for the Unity engine's AssetBundle and AssetBundleManifest: a bundle is a zip archive of its assets, the manifest a text entry.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        ZipArchive archive;

        internal AssetBundle(byte[] data)
        {
            archive = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read);
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, null);
        }

        // The entry whose file name (without extension) is the asset's name: its bytes as a TextAsset,
        // the manifest, a prefab built from its text, or a blank placeholder of the asked type named after the asset.
        public Object LoadAsset(string name, Type type)
        {
            ZipArchiveEntry entry = FindEntry(name);
            if (entry == null)
                return null;
            Object asset;
            if (type == typeof(AssetBundleManifest) || type == null && string.Equals(name, "AssetBundleManifest", StringComparison.OrdinalIgnoreCase))
                asset = new AssetBundleManifest(Encoding.UTF8.GetString(Read(entry)));
            else if (type == null || type == typeof(TextAsset) || type == typeof(Object))
                asset = new TextAsset(name, Read(entry));
            else if (type == typeof(GameObject))
                asset = BuildPrefab(name, Encoding.UTF8.GetString(Read(entry)));
            else
            {
                asset = (Object)Activator.CreateInstance(type, true);
                asset.name = name;
            }
            return asset;
        }

        // A prefab's text, one line per object: "path: Component Component…", the path under the root
        // ("" for the root, "Items/Icon" below "Items"). Like other prefabs it stays out of the scene.
        static GameObject BuildPrefab(string name, string text)
        {
            var root = new GameObject(name, false);
            foreach (string line in text.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                Transform t = root.transform;
                foreach (string part in line.Substring(0, colon).Split('/', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    Transform child = t.Find(part);
                    if (child == null)
                    {
                        child = new GameObject(part, false).transform;
                        child.Attach(t);
                    }
                    t = child;
                }
                foreach (string component in line.Substring(colon + 1).Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Type type = FindType(component);
                    if (type == null)
                        Debug.LogWarning("The referenced script " + component + " on " + t.gameObject.name + " is missing!");
                    else
                        t.gameObject.AddComponent(type);
                }
            }
            return root;
        }

        // A component type by its name, from the game's assembly or the engine's; null if none has it.
        static Type FindType(string name)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name) ?? assembly.GetType("UnityEngine." + name);
                if (type != null && type.IsSubclassOf(typeof(Component)))
                    return type;
            }
            return null;
        }

        ZipArchiveEntry FindEntry(string name)
        {
            if (archive == null)
                return null;
            string wanted = Path.GetFileName(name);
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                if (entry.Name != "" && string.Equals(Path.GetFileNameWithoutExtension(entry.Name), wanted, StringComparison.OrdinalIgnoreCase))
                    return entry;
            }
            return null;
        }

        static byte[] Read(ZipArchiveEntry entry)
        {
            using (Stream s = entry.Open())
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        // Closes the bundle; the assets loaded from it stay (the game only unloads with false).
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (archive != null)
                archive.Dispose();
            archive = null;
        }
    }

    // The text "name: dependency dependency…", one line per bundle.
    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>();

        internal AssetBundleManifest(string text)
        {
            name = "AssetBundleManifest";
            foreach (string line in text.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon <= 0)
                    continue;
                dependencies[line.Substring(0, colon).Trim()] =
                    line.Substring(colon + 1).Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        // The bundle's dependencies and theirs, each once.
        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            Collect(assetBundleName, assetBundleName, all);
            return all.ToArray();
        }

        void Collect(string bundle, string root, List<string> all)
        {
            string[] direct;
            if (!dependencies.TryGetValue(bundle, out direct))
                return;
            foreach (string dependency in direct)
            {
                if (dependency == root || all.Contains(dependency))
                    continue;
                all.Add(dependency);
                Collect(dependency, root, all);
            }
        }
    }
}
