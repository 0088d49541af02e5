// Stand-in for the Unity engine's asset types (TextAsset, Texture, Texture2D, RenderTexture, Material, AudioClip) and Resources.
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] _bytes;

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            _bytes = bytes;
        }

        public byte[] bytes
        {
            get { return _bytes; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(_bytes); }
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class RenderTexture : Texture
    {
    }

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
    }

    public class AudioClip : Object
    {
    }

    // Resources.Load reads <dataPath>/Resources/<path>.bytes (or .txt).
    public static class Resources
    {
        /// <summary>
        /// Only .bytes or .txt files load, as TextAsset; Unity loads any asset type.
        /// </summary>
        public static Object Load(string path)
        {
            foreach (string extension in new[] { ".bytes", ".txt" })
            {
                string file = Path.Combine(Application.dataPath, "Resources", path + extension);
                if (File.Exists(file))
                    return new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
            }
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Frees nothing and is done at once, unlike Unity.
            return new AsyncOperation(EngineLoop.frameCount);
        }
    }
}
