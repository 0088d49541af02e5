/*
 * Starts the whole game in the test harness and checks start-up from the outside: the managers it
 * registers, the Lua entry running after the asset manifest, and the native SDK callbacks.
 * StartupTests appends a wrapper to Main.lua that loads an asset once Main has run, then waits for
 * that load's callback. PlayerStartTests sends login and logout messages to the SDK object and
 * checks the stored new-player flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class StartupTests
{
    [Fact]
    public void StartUpAddsTheManagersOnceAndRunsLuaMainOnceTheManifestIsRead()
    {
        // The shipped entry, whose Main() also asks for an asset.
        string data = Player.Startup.FreshData();
        // The wrapper calls the shipped Main first and then requests an asset; the callback's
        // printed line shows both that Lua ran and that asset loading works.
        File.AppendAllText(Path.Combine(data, "lua", "Main.lua"), @"
local main = Main
function Main()
    main()
    DKLuaUtil.AELoad('Prefabs/effects/clickEffect', 'GameObject', function(go) print('Main: got ' .. tostring(go)) end)
end
");
        List<string> log = new List<string>();
        Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
        Application.logMessageReceived += record;
        try
        {
            TestGame.Start(RuntimePlatform.LinuxPlayer, data);
            Assert.True(TestGame.RunUntil(() => log.Contains("Main: got clickEffect (UnityEngine.GameObject)")));
            LuaFramework.NetworkManager network = AppFacade.Instance.GetManager<LuaFramework.NetworkManager>("NetworkManager");
            LuaFramework.LuaManager lua = AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaManager");
            Assert.NotNull(network);
            Assert.NotNull(lua);
            Assert.NotNull(Singleton<StcManager>.Instance.GetVo("static_title", 1));   // loaded by Main()
            Assert.NotNull(MonoBehaviourSingleton<AEDownloadMgr>.Instance);

            // The StartUp command ran once and was removed: a second StartUp adds nothing.
            AppFacade.Instance.StartUp();
            EngineLoop.RunFrame();
            EngineLoop.RunFrame();
            Assert.Same(network, AppFacade.Instance.GetManager<LuaFramework.NetworkManager>("NetworkManager"));
            Assert.Same(lua, AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaManager"));
        }
        finally
        {
            Application.logMessageReceived -= record;
            // Removes the temporary data directory even if an assertion failed.
            Directory.Delete(data, true);
        }
        // Checked after the handler is removed; the list still holds every line captured during
        // the test.
        Assert.True(log.FindIndex(l => l.Contains("AssetBundleMgr初始化完毕")) < log.IndexOf("Main: Lua started"));
    }
}

public class PlayerStartTests
{
    [Fact]
    public void NativeLoginCallbacksReachMainThroughTheSdkObjectAndPersistIsNewPlayer()
    {
        List<string> log = new List<string>();
        Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
        Application.logMessageReceived += record;
        try
        {
            TestGame.Start();
            Assert.Contains("Main: Lua started", log);
            Assert.Equal(0, LuaFramework.AppConst.LoginLocalData);
            GameObject sdk = GameObject.Find("SDK");
            Assert.NotNull(sdk);

            // The message is handled synchronously, so the checks that follow run with no frame in
            // between.
            sdk.SendMessage("AtoULoginComplete", "1|42|token");
            Assert.Equal(1, PlayerPrefs.GetInt("isNewPlayer"));
            Assert.Equal(1, LuaFramework.AppConst.LoginLocalData);
            Assert.Contains("LoginStartCtrl.LoginComplete: 1|42|token", log);

            sdk.SendMessage("GTAAndroidLogout", "x");
            Assert.Equal(0, PlayerPrefs.GetInt("isNewPlayer"));
            Assert.Equal(0, LuaFramework.AppConst.LoginLocalData);
            Assert.Contains("LoginStartCtrl.LogoutComplete", log);
        }
        finally
        {
            Application.logMessageReceived -= record;
        }
    }
}
