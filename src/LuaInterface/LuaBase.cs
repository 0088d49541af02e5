/*
 * Declares Lua interop delegates and status enums for calling into and hooking a raw Lua state.
 */
namespace LuaInterface
{
    using LuaFramework;
    using System;
    using UnityEngine;

    /// <summary>
    /// The returned int counts the results pushed onto the Lua stack.
    /// </summary>
    public delegate int LuaCSFunction(IntPtr luaState);

    public enum LuaThreadStatus
    {
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5
    }

    public enum EventOp
    {
        None = 0,
        Add = 1,
        Sub = 2
    }

    public delegate void LuaHook(IntPtr L, ref Lua_Debug ar);
}
