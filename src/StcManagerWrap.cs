/*
 * Binds StcManager and its generic base Singleton<StcManager> into Lua. Singleton_StcManagerWrap
 * registers the base under the plain name Singleton_StcManager and gives it a read-only Instance.
 * StcManagerWrap declares that type as the base of StcManager, so members of the base class table
 * are inherited in Lua. Each callback checks its arguments, forwards them to StcManager and pushes
 * the results back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;

public class Singleton_StcManagerWrap {
    public static void Register(LuaState L) {
        // A generic type name is not a usable Lua identifier, so an explicit class name is
        // supplied.
        L.BeginClass(typeof(Singleton<StcManager>), typeof(object), "Singleton_StcManager");
        L.RegFunction("New", new LuaCSFunction(_CreateSingleton_StcManager));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // The setter is null, so Instance can be read from Lua but has no setter.
        L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateSingleton_StcManager(IntPtr L) {
        try {
            int count = LuaDLL.lua_gettop(L);
            if (count == 0) {
                Singleton<StcManager> obj = new Singleton<StcManager>();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Singleton<StcManager>.New");
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L) {
        try {
            // Instance takes no arguments, so the stack is not read.
            ToLua.PushObject(L, Singleton<StcManager>.Instance);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }
}

public class StcManagerWrap {
    public static void Register(LuaState L) {
        L.BeginClass(typeof(StcManager), typeof(Singleton<StcManager>), null);
        L.RegFunction("Clear", new LuaCSFunction(Clear));
        L.RegFunction("ClearStc", new LuaCSFunction(ClearStc));
        L.RegFunction("LoadStc", new LuaCSFunction(LoadStc));
        L.RegFunction("addItemArr", new LuaCSFunction(addItemArr));
        L.RegFunction("LuaGetVo", new LuaCSFunction(LuaGetVo));
        L.RegFunction("LuaGetTable", new LuaCSFunction(LuaGetTable));
        L.RegFunction("GetTable", new LuaCSFunction(GetTable));
        L.RegFunction("GetVo", new LuaCSFunction(GetVo));
        L.RegFunction("CopyStream", new LuaCSFunction(CopyStream));
        L.RegFunction("New", new LuaCSFunction(_CreateStcManager));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateStcManager(IntPtr L) {
        try {
            int count = LuaDLL.lua_gettop(L);
            if (count == 0) {
                // The StcManager constructor assigns a new static _stcDataLua, so each New empties
                // the strings that LuaGetVo and LuaGetTable return for every instance.
                StcManager obj = new StcManager();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StcManager.New");
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Clear(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            StcManager obj = (StcManager)ToLua.CheckObject(L, 1, typeof(StcManager));
            // Clear empties both the per-instance table map and the static Lua string map.
            obj.Clear();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ClearStc(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            StcManager obj = (StcManager)ToLua.CheckObject(L, 1, typeof(StcManager));
            string tableName = ToLua.CheckString(L, 2);
            obj.ClearStc(tableName);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int LoadStc(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            StcManager obj = (StcManager)ToLua.CheckObject(L, 1, typeof(StcManager));
            // Exceptions thrown while parsing tables are logged inside LoadStc and never reach
            // Lua. Only failures that happen before its try block, such as in loading or
            // decompressing the resource, become Lua errors here.
            obj.LoadStc();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int addItemArr(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 3);
            StcManager obj = (StcManager)ToLua.CheckObject(L, 1, typeof(StcManager));
            string className = ToLua.CheckString(L, 2);
            // The list must be a CLR List<string[]> userdata, not a Lua table. Rows that are null
            // or have an empty first field are skipped.
            List<string[]> list = (List<string[]>)ToLua.CheckObject(L, 3, typeof(List<string[]>));
            obj.addItemArr(className, list);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int LuaGetVo(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            // This is a static call, so the table name is at index 1 and there is no self.
            string tableName = ToLua.CheckString(L, 1);
            // The key is truncated to int and then converted with ToString to match the stored
            // first-column strings, so 1001.0 looks up "1001". A missing key throws and becomes a
            // Lua error, while an unknown or empty table returns null.
            int key = (int)LuaDLL.luaL_checknumber(L, 2);
            string result = StcManager.LuaGetVo(tableName, key);
            LuaDLL.lua_pushstring(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int LuaGetTable(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            string tableName = ToLua.CheckString(L, 1);
            Dictionary<object, string> result = StcManager.LuaGetTable(tableName);
            // The live CLR dictionary is pushed, not a Lua copy. An unknown name adds and returns
            // a new empty entry.
            ToLua.PushObject(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetTable(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            StcManager obj = (StcManager)ToLua.CheckObject(L, 1, typeof(StcManager));
            string tableName = ToLua.CheckString(L, 2);
            Dictionary<object, StcVoBase> result = obj.GetTable(tableName);
            ToLua.PushObject(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetVo(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 3);
            StcManager obj = (StcManager)ToLua.CheckObject(L, 1, typeof(StcManager));
            string tableName = ToLua.CheckString(L, 2);
            // The key is matched by equality with the boxed primary-key values, so its runtime
            // type has to match the type of the VO's primary-key field. A missing key throws, and
            // an empty table gives null.
            object key = ToLua.ToVarObject(L, 3);
            StcVoBase result = obj.GetVo(tableName, key);
            ToLua.PushObject(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int CopyStream(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            Stream input = (Stream)ToLua.CheckObject(L, 1, typeof(Stream));
            Stream output = (Stream)ToLua.CheckObject(L, 2, typeof(Stream));
            // The input is copied in 256-byte chunks until Read returns 0, and the output is
            // flushed once at the end.
            StcManager.CopyStream(input, output);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }
}
