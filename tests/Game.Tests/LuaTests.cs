/*
 * Checks that the Lua bindings reach the game's bound classes, and that calling a missing Lua
 * function from C# logs an error and gives null, with every log line recorded under its level.
 */
using System;
using System.Collections.Generic;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaTests : IDisposable
{
    readonly List<string> log = new List<string>();

    public LuaTests()
    {
        Application.logMessageReceived += Record;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= Record;
    }

    void Record(string condition, string stackTrace, LogType type)
    {
        log.Add(type + ": " + condition);
    }

    [Fact]
    public void EveryBoundClassIsReachableFromLua()
    {
        EngineLoop.Reset();
        GameObject panel = new GameObject("Panel");
        // GetPanelRoot looks the panel up under "UI Root", so that parent is made first.
        panel.transform.parent = new GameObject("UI Root").transform;
        using (LuaState lua = new LuaState())
        {
            LuaBinder.Bind(lua);
            object[] r = lua.DoString(@"return OPLogicBase.GetPanelRoot('Panel'), type(DKLuaUtil.GetMD5), type(SocketCommand.sendLua),
                                               StcManager.Instance == Singleton_StcManager.Instance");

            Assert.Same(panel, r[0]);
            // r[1..] skips the panel: both utility members are Lua functions and the two singleton
            // accessors give the same object.
            Assert.Equal(new object[] { "function", "function", true }, r[1..]);
        }
    }

    [Fact]
    public void CallMethodOfAMissingFunctionLogsAnErrorAndReturnsNull()
    {
        TestGame.Start();

        Assert.Null(Util.CallMethod("LoginStartCtrl", "NoSuchFunction", "x"));
        Assert.Contains(log, line => line.StartsWith("Error: ") && line.Contains("LoginStartCtrl.NoSuchFunction"));
    }
}
