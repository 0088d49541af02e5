using System;
using System.Collections.Generic;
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
    public void SyncTimeMovesGetTimeByTheServerOffset()
    {
        TimeUtil time = new TimeUtil();
        long local = time.GetTime();
        time.SyncTime(local + 3600000);
        long synced = time.GetTime();
        Assert.InRange(synced - local, 3600000, 3600000 + 1000);
        Assert.InRange(time.GetTimeSec() - synced / 1000, 0, 1);
    }
}
