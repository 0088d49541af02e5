/*
 * Tests for loading asset bundles through AEAssetBundleMgr and AEResources, and for fetching and
 * unpacking resource zips through AEDownloadMgr, with a fresh temporary folder as
 * Application.persistentDataPath. The constructor resets the engine loop and subscribes OnLog, so
 * every error log lands in errors, which several tests count or search; Dispose undoes both and
 * deletes the folder. Bundle tests copy the shipped bundles and manifest into Bundles, start the
 * manager singleton and pump frames with RunUntil until a callback fires. Download tests serve a
 * zip from a local RangeServer and record the manager's state events in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using LuaFramework;
using UnityEngine;
using Xunit;

// Asset bundles (AEAssetBundleMgr, AEResources, UIModelRender, WWWOBJ) and resource downloads (AEDownloadMgr, DownloadTask).
public class AssetTests : IDisposable
{
    /// <summary>
    /// A unique folder per test instance, so no two tests share files; Dispose deletes it.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "asset-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Only the conditions of Error-level logs, added by OnLog; tests assert on their count and
    /// their text.
    /// </summary>
    readonly List<string> errors = new List<string>();
    /// <summary>
    /// The state of each onDownloadMgrInfoOut report, in the order raised; filled only once
    /// StartDownloadMgr has subscribed.
    /// </summary>
    readonly List<ZipTaskStateType> events = new List<ZipTaskStateType>();

    public AssetTests()
    {
        EngineLoop.Reset();
        Directory.CreateDirectory(dir);
        Application.persistentDataPath = dir;
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        EngineLoop.Reset();
        // A delete that fails with IOException leaves the folder behind instead of failing the
        // test.
        try { Directory.Delete(dir, true); } catch (IOException) { }
    }

    void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Error)
            lock (errors) errors.Add(condition);
    }

    static string Bundles
    {
        // The bundle folder is named after the manifest under Util.DataPath and ends in a slash,
        // so file names are appended directly.
        get { return Util.DataPath + Util.GetManifestName() + "/"; }
    }

    static bool RunUntil(Func<bool> done)
    {
        // Every wait in this class uses the same limit; tests assert the result, so a wait that
        // runs out fails the test.
        return TestGame.RunUntil(done, 10000);
    }

    // The shipped bundles of stubs/data, plus the named test bundles (each holding one asset of its name)
    // with these lines added to the manifest.
    static void ShipBundles(string manifestLines = "", params string[] bundles)
    {
        Directory.CreateDirectory(Bundles);
        // File.Copy without overwrite throws on an existing file, so this may run only once per
        // test, on the fresh folder.
        foreach (string file in Directory.GetFiles(Path.Combine(Player.Startup.RepoRoot, "stubs", "data", "AssetBundles")))
            File.Copy(file, Bundles + Path.GetFileName(file));
        // Extra lines of the form "bundle: dependency" make the test bundles and their
        // dependencies known to the manager.
        TestGame.AppendManifest(Bundles + Util.GetManifestName(), manifestLines);
        foreach (string b in bundles)
            TestGame.WriteZip(Bundles + b, (b + ".asset", new byte[0]));
    }

    // The manager made and initialised as the start does; null until it reports.
    static bool? InitBundleMgr(int maxLoadNum)
    {
        bool? init = null;
        MonoBehaviourSingleton<AEAssetBundleMgr>.CreateInstance(true);
        // Subscribed before Init, so a report raised during Init itself is not missed.
        MonoBehaviourSingleton<AEAssetBundleMgr>.Instance.onAssetBundleMgrInit += ok => init = ok;
        MonoBehaviourSingleton<AEAssetBundleMgr>.Instance.Init(maxLoadNum);
        // The result of RunUntil is ignored: on a timeout init stays null, which Assert.Equal and
        // Assert.True in the callers reject.
        RunUntil(() => init != null);
        return init;
    }

    /// <summary>
    /// Ships the bundles, requires a successful start and returns the singleton; maxLoadNum is the
    /// most bundle loads that may run at once, as the limit test checks.
    /// </summary>
    static AEAssetBundleMgr StartBundleMgr(int maxLoadNum, string manifestLines = "", params string[] bundles)
    {
        ShipBundles(manifestLines, bundles);
        Assert.True(InitBundleMgr(maxLoadNum));
        return MonoBehaviourSingleton<AEAssetBundleMgr>.Instance;
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Init_LoadsManifest_ReportsTrue_OrFalseWithErrorWhenMissing(bool present)
    {
        if (present)
            ShipBundles();
        // Without the shipped manifest Init reports false and logs exactly one error; with it, it
        // reports true and logs none.
        Assert.Equal(present, InitBundleMgr(5));
        Assert.Equal(present ? 0 : 1, errors.Count);
    }

    [Fact]
    public void SecondRequestForBundleBeingLoaded_JoinsThatLoad()
    {
        AEAssetBundleMgr mgr = StartBundleMgr(5);
        var got = new List<UnityEngine.Object>();
        mgr.RequestLoadAsset("poptexturerender", "popTextureRender", typeof(RenderTexture), AssetBundleTaskPriority.High, obj => got.Add(obj));
        mgr.RequestLoadAsset("poptexturerender", "popTextureRender", typeof(RenderTexture), AssetBundleTaskPriority.Low, obj => got.Add(obj));
        // Right after the second request both wait on one task keyed by bundle name, holding both
        // callbacks; the second request's Low priority does not start another load.
        Assert.Single(mgr._nowLoadTaskDic);
        Assert.Equal(2, mgr._nowLoadTaskDic["poptexturerender"]._actionList.Count);
        Assert.True(RunUntil(() => got.Count == 2));
        Assert.IsType<RenderTexture>(got[0]);
        // Both callbacks get the very same object, the result of the one load.
        Assert.Same(got[0], got[1]);
    }

    [Fact]
    public void HighTasksStartBeforeLow_AndNoMoreThanTheLimitLoadAtOnce()
    {
        AEAssetBundleMgr mgr = StartBundleMgr(1, "a:\nc:\nd:\ne:\n", "a", "c", "d", "e");
        var order = new List<string>();
        Action<string, AssetBundleTaskPriority> request = (name, priority) =>
            mgr.RequestLoadAsset(name, name, null, priority, obj => order.Add(obj.name));
        // AEResources.Load goes through the same manager; waiting for it frees the slot and leaves
        // poptexturematerial loaded before the queued requests.
        AEResources.Load("Prefabs/effects/clickEffect", typeof(GameObject), obj => order.Add(obj.name));
        Assert.True(RunUntil(() => order.Count == 1));
        // Its dependency "poptexturematerial" stays loaded, so a request for it ends at once when its turn comes.
        request("a", AssetBundleTaskPriority.Low);
        request("poptexturematerial", AssetBundleTaskPriority.Low);
        request("c", AssetBundleTaskPriority.Low);
        request("e", AssetBundleTaskPriority.Low);
        // With a limit of 1, "a" takes the slot at once; "d", though asked for last, is High and
        // runs next, and the Low ones then follow in request order: a, d, poptexturematerial, c,
        // e.
        request("d", AssetBundleTaskPriority.High);
        // The largest number of tasks seen loading in any frame; it must never pass the limit of
        // 1.
        int most = 0;
        Assert.True(RunUntil(() =>
        {
            most = Math.Max(most, mgr._nowLoadTaskDic.Count);
            return order.Count == 6;
        }));
        Assert.Equal(new[] { "clickEffect", "a", "d", "poptexturematerial", "c", "e" }, order);
        Assert.Equal(1, most);
    }

    [Fact]
    public void MissingBundlesAndDependencies_AreLogged_AndGiveTheirLoadSlotBack()
    {
        AEAssetBundleMgr mgr = StartBundleMgr(5, "lost0: nosuchdep\nlost1: nosuchdep\nlost2: nosuchdep\n", "lost0", "lost1", "lost2");
        // Six failing requests against a limit of five: the valid request after them only
        // completes if each failure gives its slot back.
        foreach (string bundle in new[] { "lost0", "nosuch0", "lost1", "nosuch1", "lost2", "nosuch2" })
            mgr.RequestLoadAsset(bundle, bundle, null, AssetBundleTaskPriority.High, obj => { });
        UnityEngine.Object got = null;
        mgr.RequestLoadAsset("poptexturerender", "popTextureRender", typeof(RenderTexture), AssetBundleTaskPriority.High, obj => got = obj);
        // Six errors: one for the missing dependency of each lostN bundle and one for each nosuchN
        // bundle.
        Assert.True(RunUntil(() => got != null && errors.Count == 6));
        Assert.Equal(3, errors.Count(e => e.Contains("nosuchdep")));
        Assert.All(new[] { "nosuch0", "nosuch1", "nosuch2" }, b => Assert.Contains(errors, e => e.Contains(b)));
        // No task left and the running count back at zero: every failed load released its slot.
        Assert.Empty(mgr._nowLoadTaskDic);
        Assert.Equal(0, mgr._nowLoadNum);
    }

    [Fact]
    public void RequestLoadScene_ReportsEachPartAndTheFinish_ThenCallsItsAction()
    {
        AEAssetBundleMgr mgr = StartBundleMgr(5, "scene1: scenedep\nscenedep:\n", "scene1", "scenedep");
        var output = new List<(string, float)>();
        mgr.onSceneLoadOutput += (text, progress) => output.Add((text, progress));
        bool done = false;
        mgr.RequestLoadScene("scene1", "Scene1", () => done = true);
        Assert.True(RunUntil(() => done));
        // With one dependency and the scene, the two reports come at 50 and then 100, the scene's
        // last.
        Assert.Equal(new[] { ("scenedep加载完毕", 50f), ("Scene1场景加载完毕", 100f) }, output);
    }

    [Fact]
    public void PlayerClick_InstantiatesClickEffectUnderFXCamera_AfterItsDependency()
    {
        var logs = new List<string>();
        // OnLog keeps only errors, so a second handler records every message in order to see the
        // manager's start message.
        Application.LogCallback record = (condition, stackTrace, type) => logs.Add(condition);
        Application.logMessageReceived += record;
        try
        {
            TestGame.Start();
            Assert.True(RunUntil(() => logs.Exists(l => l.Contains("AssetBundleMgr初始化完毕"))));
        }
        finally
        {
            // Removed in finally, so the handler does not outlive this test even when the wait
            // fails.
            Application.logMessageReceived -= record;
        }
        Transform fx = GameObject.FindGameObjectWithTag("FXCamera").transform;
        // A left-button press at a screen point; the game answers it with a click effect under the
        // FX camera.
        Input.PressMouseButton(0, new Vector3(100, 200, 0));
        Assert.True(RunUntil(() => fx.childCount == 1));
        // StartsWith leaves room for a suffix on the instance's name.
        Assert.StartsWith("clickEffect", fx.GetChild(0).name);
        // The effect's dependency bundle stays in the manager's dependency table after the load.
        Assert.True(MonoBehaviourSingleton<AEAssetBundleMgr>.Instance._dependentABDic.ContainsKey("poptexturematerial"));
    }

    [Fact]
    public void UIModelRender_Awake_SetsItsTexturesMaterial()
    {
        StartBundleMgr(5);
        var go = new GameObject("model");
        UITexture texture = go.AddComponent<UITexture>();
        // A placeholder that Awake replaces, once the manager has loaded it, with the
        // popTextureMaterial material.
        texture.material = new Material();
        go.AddComponent<UIModelRender>();
        Assert.True(RunUntil(() => texture.material.name == "popTextureMaterial"));
        Assert.Empty(errors);
    }

    [Fact]
    public void WWWOBJ_Load_ReportsProgressAndBytes_OrTheError()
    {
        // 10000 bytes, so a held server stops after its first 4096 and progress can be seen
        // between 0 and 100.
        byte[] body = Enumerable.Range(0, 10000).Select(i => (byte)i).ToArray();
        using (var server = new RangeServer(body, true))
        {
            var obj = new WWWOBJ(server.Url);
            System.Collections.IEnumerator load = obj.Load();
            // Each RunUntil step advances the coroutine once; the wait ends as soon as some bytes
            // have arrived.
            Assert.True(RunUntil(() => load.MoveNext() && obj.progress > 0));
            Assert.Equal(obj.progress + "%", obj.LoadPro);
            Assert.True(obj.progress < 100);
            server.Release();
            // Runs until the coroutine ends or yields an int, its result: 1 on success, 0 on
            // failure, as the two cases here show.
            Assert.True(RunUntil(() => !load.MoveNext() || load.Current is int));
            Assert.Equal(1, load.Current);
            Assert.Equal("100%", obj.LoadPro);
            Assert.Equal(body, obj.bytes);
        }
        var missing = new WWWOBJ("file://" + dir + "/missing.bytes");
        System.Collections.IEnumerator loadMissing = missing.Load();
        Assert.True(RunUntil(() => !loadMissing.MoveNext() || loadMissing.Current is int));
        Assert.Equal(0, loadMissing.Current);
        Assert.Null(missing.bytes);
    }

    // Downloads: a zip served over HTTP on 127.0.0.1, fetched into DataPath and released under DataPath/<manifest name>/.
    AEDownloadMgr StartDownloadMgr()
    {
        MonoBehaviourSingleton<AEDownloadMgr>.CreateInstance(true);
        AEDownloadMgr mgr = MonoBehaviourSingleton<AEDownloadMgr>.Instance;
        // Only the state of each report is kept; the info text is dropped.
        mgr.onDownloadMgrInfoOut += (state, info) => events.Add(state);
        return mgr;
    }

    /// <summary>
    /// Builds a zip's bytes through a temporary file, since TestGame.WriteZip writes to a path.
    /// </summary>
    static byte[] MakeZip(params (string name, byte[] data)[] entries)
    {
        string path = Path.GetTempFileName();
        File.Delete(path);
        TestGame.WriteZip(path, entries);
        byte[] bytes = File.ReadAllBytes(path);
        File.Delete(path);
        return bytes;
    }

    /// <summary>
    /// Built once: a one-byte root entry and a 10000-byte entry in a subfolder, so releasing it
    /// must create a folder.
    /// </summary>
    static readonly byte[] resZip = MakeZip(("newbundle", new byte[] { 7 }),
        ("sub/big.bytes", Enumerable.Range(0, 10000).Select(i => (byte)(i * 31)).ToArray()));

    [Fact]
    public void DoDownload_FetchesZipIntoTemp_ThenReStartMovesOnAndReleasesIt_EventsInOrder()
    {
        AEDownloadMgr mgr = StartDownloadMgr();
        using (var server = new RangeServer(resZip, false))
        {
            Assert.True(mgr.CreateDownloadTask(server.Url, Util.DataPath, "res", ".zip", resZip.Length));
            // A second task of the same name is refused while the first exists.
            Assert.False(mgr.CreateDownloadTask(server.Url, Util.DataPath, "res", ".zip", resZip.Length));
            mgr.DoDownload();
            DownloadTask task = mgr._downloadTaskDic["res"];
            // The finished download ends as res.zip, with no res.temp left behind.
            Assert.True(RunUntil(() => !task.IsDownloading));
            Assert.Equal(resZip, File.ReadAllBytes(Util.DataPath + "res.zip"));
            Assert.False(File.Exists(Util.DataPath + "res.temp"));
            // With the download complete, ReStartDownload goes on to release the zip into Bundles
            // and delete it.
            mgr.ReStartDownload();
        }
        Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(Bundles + "newbundle"));
        Assert.Equal(10000, new FileInfo(Bundles + "sub/big.bytes").Length);
        Assert.False(File.Exists(Util.DataPath + "res.zip"));
        // Two StartDownload reports, one per start (DoDownload, then ReStartDownload), before the
        // release and the finish.
        Assert.Equal(new[] { ZipTaskStateType.StartDownload, ZipTaskStateType.StartDownload,
            ZipTaskStateType.StartRelease, ZipTaskStateType.ResUpdateFin }, events);
    }

    [Fact]
    public void DoDownload_ResumesPartialTempWithRangeRequest()
    {
        AEDownloadMgr mgr = StartDownloadMgr();
        // The first 5000 bytes of the zip, as a cut-off download leaves them in the temp file.
        File.WriteAllBytes(Util.DataPath + "res.temp", resZip.Take(5000).ToArray());
        using (var server = new RangeServer(resZip, false))
        {
            mgr.CreateDownloadTask(server.Url, Util.DataPath, "res", ".zip", resZip.Length);
            mgr.DoDownload();
            Assert.True(RunUntil(() => !mgr._downloadTaskDic["res"].IsDownloading));
            // The one request asks for the rest from byte 5000; the server answers 206 with that
            // part.
            Assert.Equal(new[] { "bytes=5000-" }, server.Ranges);
        }
        // The kept 5000 bytes plus the served rest make up the whole zip.
        Assert.Equal(resZip, File.ReadAllBytes(Util.DataPath + "res.zip"));
    }

    [Fact]
    public void DoDownload_FailedRequestEndsTheDownload_SoReStartTriesAgain()
    {
        AEDownloadMgr mgr = StartDownloadMgr();
        string url;
        // The server is disposed at once, so the URL points at a closed listener and every request
        // fails.
        using (var server = new RangeServer(resZip, false))
            url = server.Url;
        mgr.CreateDownloadTask(url, Util.DataPath, "res", ".zip", resZip.Length);
        mgr.DoDownload();
        DownloadTask task = mgr._downloadTaskDic["res"];
        // A failed request ends the download, so IsDownloading goes false and a restart is
        // possible.
        Assert.True(RunUntil(() => !task.IsDownloading));
        mgr.ReStartDownload();
        Assert.True(RunUntil(() => !task.IsDownloading));
        // Only the two starts are reported; with no file there is no release and no finish.
        Assert.Equal(new[] { ZipTaskStateType.StartDownload, ZipTaskStateType.StartDownload }, events);
    }

    [Fact]
    public void PauseDownload_StopsTheRunningDownload()
    {
        AEDownloadMgr mgr = StartDownloadMgr();
        string temp = Util.DataPath + "res.temp";
        // A held server sends 4096 bytes and then waits, so the download is still running when
        // paused.
        using (var server = new RangeServer(resZip, true))
        {
            mgr.CreateDownloadTask(server.Url, Util.DataPath, "res", ".zip", resZip.Length);
            mgr.DoDownload();
            DownloadTask task = mgr._downloadTaskDic["res"];
            Assert.True(RunUntil(() => task.FileDownloadLength > 0));
            // The pause comes while the server holds the rest; Release afterwards lets the
            // response go on so the download can end.
            mgr.PauseDownload();
            server.Release();
            // The download thread has closed the file once it can be opened alone.
            Assert.True(RunUntil(() =>
            {
                try { using (new FileStream(temp, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) return true; }
                catch (IOException) { return false; }
            }));
            Assert.False(task.IsDownloading);
        }
        // The temp file keeps only what arrived before the pause, and no zip is made.
        Assert.True(new FileInfo(temp).Length < resZip.Length);
        Assert.False(File.Exists(Util.DataPath + "res.zip"));
    }

    [Fact]
    public void ReleaseZip_RefusesAnEntryOutsideTheReleaseFolder()
    {
        AEDownloadMgr mgr = StartDownloadMgr();
        // "../escaped" resolves to Util.DataPath, one folder above the release folder; "kept" is
        // an ordinary entry.
        File.WriteAllBytes(Util.DataPath + "evil.zip", MakeZip(("../escaped", new byte[] { 1 }), ("kept", new byte[] { 2 })));
        mgr.OnResDownloadOK("evil", ".zip");
        Assert.False(File.Exists(Util.DataPath + "escaped"));
        Assert.True(File.Exists(Bundles + "kept"));
        // The escaping entry is skipped with exactly one error naming it, while the other entries
        // are still released.
        Assert.Single(errors);
        Assert.Contains("../escaped", errors[0]);
    }

    [Fact]
    public void DebugMode_CopiesZipFromAppContentPath_AndReleasesIt()
    {
        AEDownloadMgr mgr = StartDownloadMgr();
        // In debug mode the zip is taken from streamingAssetsPath instead of a server.
        Application.streamingAssetsPath = dir + "/content";
        Directory.CreateDirectory(Application.streamingAssetsPath);
        File.WriteAllBytes(Application.streamingAssetsPath + "/res.zip", resZip);
        Assert.True(mgr.CreateDownLoadTaskInDebugMode("res.zip"));
        mgr.DoDownloadInDebugMode();
        Assert.True(RunUntil(() => events.Contains(ZipTaskStateType.ResUpdateFin)));
        Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(Bundles + "newbundle"));
        // After the release the copied zip is removed from DataPath, as after a download.
        Assert.False(File.Exists(Util.DataPath + "res.zip"));
    }

    // A path with a folder is covered by the click effect; one without names its bundle after itself.
    [Fact]
    public void DisassembleAssetPath_OfAPathWithoutFolder_NamesTheBundleAfterTheAsset()
    {
        // A bare name gives its lower-cased form as the bundle and the name itself as the asset.
        Assert.Equal(new[] { "poptexturerender", "popTextureRender" }, AEResources.DisassembleAssetPath("popTextureRender"));
    }

    // Serves one body over HTTP on 127.0.0.1 (a free port), honouring "Range: bytes=N-"; with hold, each
    // response stops after its first 4096 bytes until Release. It stops by itself after 30 seconds.
    sealed class RangeServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly byte[] body;
        readonly SemaphoreSlim held;
        public readonly List<string> Ranges = new List<string>();
        public readonly string Url;

        public RangeServer(byte[] body, bool hold)
        {
            this.body = body;
            // Without hold there is no semaphore, so Release is only for a server made with hold.
            held = hold ? new SemaphoreSlim(0) : null;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // Port 0 makes the system pick a free port; the probe is stopped so HttpListener can
            // take that port.
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Url = "http://127.0.0.1:" + port + "/res.zip";
            Task.Run(Serve);
            Task.Delay(30000).ContinueWith(t => Dispose());
        }

        async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                // Closing the listener makes GetContextAsync throw, which ends the loop.
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                string range = context.Request.Headers["Range"];
                int from = 0;
                if (range != null)
                {
                    lock (Ranges) Ranges.Add(range);
                    // Only the form "bytes=N-" is read: "bytes=5000-" on a 10000-byte body gives
                    // from = 5000 and a 206 answer with "bytes 5000-9999/10000".
                    from = int.Parse(range.Substring("bytes=".Length).TrimEnd('-'));
                    context.Response.StatusCode = 206;
                    context.Response.AddHeader("Content-Range", "bytes " + from + "-" + (body.Length - 1) + "/" + body.Length);
                }
                // The length of the rest: 10000 - 5000 = 5000 in that example, the whole body
                // without a range.
                context.Response.ContentLength64 = body.Length - from;
                try
                {
                    Stream output = context.Response.OutputStream;
                    // With hold the first piece is at most 4096 bytes, less when the rest is
                    // shorter; without hold it is 0 and everything goes in the second write.
                    int first = held != null ? Math.Min(4096, body.Length - from) : 0;
                    await output.WriteAsync(body, from, first);
                    await output.FlushAsync();
                    if (held != null)
                        await held.WaitAsync(10000);
                    await output.WriteAsync(body, from + first, body.Length - from - first);
                    context.Response.Close();
                }
                catch (Exception) { }
            }
        }

        public void Release()
        {
            // Each held response takes one permit, so 100 let up to 100 responses go on.
            held.Release(100);
        }

        public void Dispose()
        {
            // Dispose may run twice, from the test and from the 30-second timer.
            try { listener.Close(); } catch (ObjectDisposedException) { }
        }
    }
}
