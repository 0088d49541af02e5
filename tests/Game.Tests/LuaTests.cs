using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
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

    // The game started as the player starts it, run until the Lua manager has started.
    static void StartLua()
    {
        TestGame.Start();
        EngineLoop.RunFrame();
    }

    // A Lua state with every wrap registered as the Lua manager registers them.
    static LuaState BoundState()
    {
        LuaState lua = new LuaState();
        LuaBinder.Bind(lua);
        return lua;
    }

    [Fact]
    public void OPLogicBaseIsReachableFromLua()
    {
        EngineLoop.Reset();
        GameObject panel = new GameObject("Panel");
        panel.transform.parent = new GameObject("UI Root").transform;
        GameObject child = new GameObject("Child");
        child.transform.parent = panel.transform;
        using (LuaState lua = BoundState())
        {
            object[] results = lua.DoString(@"
                local op = OPLogicBase.New()
                op:SetPanelRoot(OPLogicBase.GetPanelRoot('Panel'))
                local before = op.m_gameObj
                op.m_gameObj = op:GetGameObject('Child')
                return op, before, op.m_gameObj, tostring(op), OPLogicBase.GetPanelRoot('Panel') == before");

            OPLogicBase op = Assert.IsType<OPLogicBase>(results[0]);
            Assert.Same(panel, results[1]);
            Assert.Same(child, results[2]);
            Assert.Same(child, op.m_gameObj);
            Assert.Equal(op.ToString(), results[3]);
            Assert.Equal(true, results[4]);
        }
    }

    [Fact]
    public void DKLuaUtilIsReachableFromLua()
    {
        EngineLoop.Reset();
        RenderTexture texture = new RenderTexture();
        using (LuaState lua = BoundState())
        {
            LuaFunction run = (LuaFunction)lua.DoString(@"
                return function(texture)
                    DKLuaUtil.tt = texture
                    return DKLuaUtil.tt, DKLuaUtil.GetMD5('abc'), tostring(DKLuaUtil.New())
                end")[0];
            object[] results = run.Call(texture);

            Assert.Same(texture, results[0]);
            Assert.Same(texture, DKLuaUtil.tt);
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", results[1]);
            Assert.Equal(new DKLuaUtil().ToString(), results[2]);
        }
        DKLuaUtil.tt = null;
    }

    [Theory]
    [InlineData("op:GetUILabel({})", "bad argument #1 to 'GetUILabel' (string expected, got table)")]
    [InlineData("op.GetUILabel(1, 'x')", "bad argument #1 to 'GetUILabel' (OPLogicBase expected, got number)")]
    [InlineData("op:SetPanelRoot()", "no overload for method 'SetPanelRoot' takes '1' arguments")]
    [InlineData("op:GetPlayerAddr('here')", "bad argument #1 to 'GetPlayerAddr' (number expected, got string)")]
    [InlineData("OPLogicBase.GetGameObject(op, 5)", "invalid arguments to method: OPLogicBase.GetGameObject")]
    public void WrongArgumentsRaiseALuaErrorThatPcallCatches(string call, string message)
    {
        using (LuaState lua = BoundState())
        {
            object[] results = lua.DoString("local op = OPLogicBase.New()\nreturn pcall(function() " + call + " end)", "test");

            Assert.Equal(false, results[0]);
            Assert.Equal("[string \"test\"]:2: " + message, results[1]);
        }
    }

    [Fact]
    public void CSharpExceptionSurfacesAsALuaError()
    {
        using (LuaState lua = BoundState())
        {
            // The instance getter read on the class table has no object: a NullReferenceException in C#.
            object[] results = lua.DoString("return pcall(function() return OPLogicBase.m_gameObj end)", "test");

            Assert.Equal(false, results[0]);
            Assert.Equal("[string \"test\"]:1: attempt to index m_gameObj on a nil value", results[1]);
            Assert.Throws<LuaException>(() => lua.DoString("local x = OPLogicBase.m_gameObj"));
        }
    }

    [Fact]
    public void StartUpRunsMainAndLoginCallbacksReachLoginStartCtrl()
    {
        StartLua();
        Util.CallMethod("LoginStartCtrl", "LoginComplete", "1|fbid|123456");
        Util.CallMethod("LoginStartCtrl", "LogoutComplete");

        Assert.Contains("Log: Main: Lua started", log);
        Assert.Contains("Log: Main: static_title 1 = 1,1001,1,blue,0,First title,2001,0,all,atk:10,0,0,0", log);
        Assert.Contains("Log: LoginStartCtrl.LoginComplete: 1|fbid|123456", log);
        Assert.Contains("Log: LoginStartCtrl.LogoutComplete", log);
    }

    [Fact]
    public void CallMethodPassesArgumentsInAndResultsOut()
    {
        StartLua();

        Assert.Equal(new object[] { "7-x" }, Util.CallMethod("string", "format", "%d-%s", 7, "x"));
    }

    [Theory]
    [InlineData("LoginStartCtrl", "NoSuchFunction")]
    [InlineData("NoSuchModule", "LoginComplete")]
    public void CallMethodOfAMissingFunctionLogsAnErrorAndReturnsNull(string module, string func)
    {
        StartLua();

        Assert.Null(Util.CallMethod(module, func, "x"));
        Assert.Contains(log, line => line.StartsWith("Error: ") && line.Contains(module + "." + func));
    }
}
