using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StartupTests
{
    [Fact]
    public void StartUpRunsTheStartUpCommandOnceAndThenRemovesIt()
    {
        EngineLoop.Reset();
        typeof(AppFacade).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        List<string> log = new List<string>();
        Application.LogCallback record = (condition, stackTrace, type) => log.Add(condition);
        Application.logMessageReceived += record;
        try
        {
            AppFacade.Instance.StartUp();
            AppFacade.Instance.StartUp();
        }
        finally
        {
            Application.logMessageReceived -= record;
        }
        Assert.Single(log, line => line.Contains("StartUpCommand.Execute"));
    }

    [Fact]
    public void EachSyncTimeMovesGetTimeToThatServerTime()
    {
        TimeUtil time = new TimeUtil();
        time.SyncTime(1900000000000L);
        Assert.InRange(time.GetTime(), 1900000000000L, 1900000000000L + 1000);
        time.SyncTime(2100000000000L);
        long synced = time.GetTime();
        Assert.InRange(synced, 2100000000000L, 2100000000000L + 1000);
        Assert.InRange(time.GetTimeSec() - synced / 1000, 0, 1);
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
            GameObject sdk = GameObject.Find("SDK");
            Assert.NotNull(sdk);

            sdk.SendMessage("AtoULoginComplete", "1|42|token");
            Assert.Equal(1, PlayerPrefs.GetInt("isNewPlayer"));
            Assert.Equal(1, LuaFramework.AppConst.LoginLocalData);
            Assert.Contains("LoginStartCtrl.LoginComplete: 1|42|token", log);

            sdk.SendMessage("GTAAndroidLogout", "x");
            Assert.Equal(0, PlayerPrefs.GetInt("isNewPlayer"));
            Assert.Equal(1, LuaFramework.AppConst.LoginLocalData);
            Assert.Contains("LoginStartCtrl.LogoutComplete", log);
        }
        finally
        {
            Application.logMessageReceived -= record;
        }
    }

    [Fact]
    public void LuaStartsOnceTheManifestIsRead_SoMainCanAskForAnAsset()
    {
        string data = Player.Startup.FreshData();
        File.WriteAllText(Path.Combine(data, "lua", "Main.lua"), @"
require 'Network'
require 'LoginStartCtrl'
function Main()
    print('Main: Lua started')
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
        }
        finally
        {
            Application.logMessageReceived -= record;
            Directory.Delete(data, true);
        }
        Assert.True(log.FindIndex(l => l.Contains("AssetBundleMgr初始化完毕")) < log.IndexOf("Main: Lua started"));
    }

    [Fact]
    public void LogLinesReachTheDebugPanelOnlyWhileItIsActive()
    {
        TestGame.Start();
        UITextList list = GameObject.Find("UI Root").transform.Find("debug/Chat Window").GetComponent<UITextList>();
        Debug.Log("hidden line");
        GameObject.Find("UI Root").transform.Find("debug").gameObject.SetActive(true);
        Debug.Log("shown line");
        Assert.DoesNotContain(list.lines, l => l.Contains("hidden line"));
        Assert.Contains(list.lines, l => l.Contains("shown line"));
    }
}
