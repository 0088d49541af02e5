// Stand-in for the Unity engine's WWW: a file:// path or an http:// URL read in the background.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient http = new HttpClient();

        readonly string _url;
        readonly Task task;
        byte[] _bytes;
        string _error;
        volatile float _progress;
        AssetBundle _assetBundle;

        public WWW(string url)
        {
            _url = url;
            task = Task.Run(Read);
        }

        async Task Read()
        {
            try
            {
                if (_url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    _bytes = File.ReadAllBytes(_url.Substring("file://".Length));
                else
                    _bytes = await Download();
            }
            catch (Exception e)
            {
                _error = e.Message;
            }
            _progress = 1;
        }

        async Task<byte[]> Download()
        {
            using (HttpResponseMessage response = await http.GetAsync(_url, HttpCompletionOption.ResponseHeadersRead))
            {
                if (!response.IsSuccessStatusCode)
                    throw new Exception((int)response.StatusCode + " " + response.ReasonPhrase);
                long? length = response.Content.Headers.ContentLength;
                using (Stream s = await response.Content.ReadAsStreamAsync())
                using (var ms = new MemoryStream())
                {
                    var buffer = new byte[81920];
                    int n;
                    while ((n = await s.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, n);
                        if (length > 0)
                            _progress = Math.Min(0.99f, (float)ms.Length / length.Value);
                    }
                    return ms.ToArray();
                }
            }
        }

        public string url
        {
            get { return _url; }
        }

        public bool isDone
        {
            get { return task.IsCompleted; }
        }

        public float progress
        {
            get { return isDone ? 1 : _progress; }
        }

        // Null while loading and on success.
        public string error
        {
            get { return isDone ? _error : null; }
        }

        public byte[] bytes
        {
            // This gives null until the read ends, where Unity's WWW gives an empty array.
            get { return isDone ? _bytes : null; }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (_assetBundle == null && isDone && _bytes != null)
                {
                    try
                    {
                        _assetBundle = new AssetBundle(_bytes);
                    }
                    catch (InvalidDataException e)
                    {
                        Debug.LogError("The AssetBundle '" + _url + "' can't be loaded: " + e.Message);
                    }
                }
                return _assetBundle;
            }
        }
    }
}
