// Stand-in for tolua#'s LuaState: a Lua 5.4 state (KeraLua) with search paths, files, and the class tables that the *Wrap classes register.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Run once per state with (log, gc, tostring) and returns the table of calls C# makes.
        // Every C# function reaches Lua through wrap(): it returns the marker and a message
        // instead of raising, and check() raises that message as a Lua error on the Lua side.
        const string Bootstrap = @"
local log, gc, tostr = ...
local rawget, rawset, setmetatable, select, error, tostring = rawget, rawset, setmetatable, select, error, tostring
local marker, classes = {}, {}

local function check(first, ...)
    if first == marker then error((...), 2) end
    return first, ...
end

local function wrap(f)
    return function(...) return check(f(...)) end
end

log, gc, tostr = wrap(log), wrap(gc), wrap(tostr)

function print(...)
    local t = {}
    for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end
    log(table.concat(t, '\t'))
end

-- A field of a class or an object: a function, or a RegVar getter, up the base classes.
local function index(c, obj, k)
    repeat
        local v = rawget(c.cls, k)
        if v ~= nil then return v end
        local get = c.gets[k]
        if get then return get(obj) end
        c = classes[c.base]
    until c == nil
end

local function setter(c, k)
    repeat
        local set = c.sets[k]
        if set then return set end
        c = classes[c.base]
    until c == nil
end

local api = { marker = marker, ubox = setmetatable({}, { __mode = 'v' }) }

function api.traceback(msg)
    return debug.traceback(tostring(msg), 2)
end

function api.addpath(pattern)
    package.path = pattern .. ';' .. package.path
end

function api.find(name)
    local v = _G
    for part in name:gmatch('[^.]+') do
        if type(v) ~= 'table' then return nil end
        v = v[part]
    end
    if type(v) == 'function' then return v end
end

function api.beginclass(id, name, base)
    local cls = {}
    classes[id] = { cls = cls, gets = {}, sets = {}, base = base, name = name }
    rawset(_G, name, cls)
end

function api.regfunction(id, name, f)
    rawset(classes[id].cls, name, wrap(f))
end

function api.regvar(id, name, get, set)
    local c = classes[id]
    c.gets[name] = get and wrap(get)
    c.sets[name] = set and wrap(set)
end

function api.endclass(id)
    local c = classes[id]
    setmetatable(c.cls, {
        __index = function(t, k) return index(c, nil, k) end,
        __newindex = function(t, k, v)
            local set = setter(c, k)
            if set then set(nil, v) else rawset(t, k, v) end
        end,
    })
    c.mt = {
        __index = function(obj, k) return index(c, obj, k) end,
        __newindex = function(obj, k, v)
            local set = setter(c, k)
            if not set then error(""field or property '"" .. tostring(k) .. ""' can't be set on "" .. c.name, 2) end
            return set(obj, v)
        end,
        __tostring = index(c, nil, '__tostring'),
        __name = c.name, __gc = gc, tolua = true,
    }
end

-- The metatable of a pushed object: its class's, or a plain one for a type without a class.
function api.meta(id, name)
    local c = classes[id]
    if c and c.mt then return c.mt end
    return { __tostring = tostr, __name = name, __gc = gc, tolua = true }
end

return api
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        // The one native entry point of every C# function (its upvalue picks the function); the
        // static field keeps the delegate alive for as long as native Lua may call it.
        static readonly KeraLua.LuaFunction dispatch = Dispatch;
        // The thread and name of the C# function running now, for nested calls and error messages.
        [ThreadStatic]
        static IntPtr current;
        [ThreadStatic]
        internal static string currentName;

        internal Lua lua;
        readonly ObjectTranslator translator = new ObjectTranslator();
        readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        readonly List<string> names = new List<string>();
        readonly Dictionary<Type, int> classIds = new Dictionary<Type, int>();
        readonly HashSet<Type> registered = new HashSet<Type>();
        readonly Dictionary<Type, int> metaRefs = new Dictionary<Type, int>();
        readonly List<string> searchPaths = new List<string>();
        readonly int apiRef, markerRef, uboxRef, tracebackRef;
        Type classType;

        public LuaState()
        {
            lua = new Lua(true);
            states[lua.Handle] = this;
            lua.LoadBuffer(Encoding.UTF8.GetBytes(Bootstrap), "=tolua");
            PushFunction(Log, "print");
            PushFunction(Collect, "__gc");
            PushFunction(ToLua.op_ToString, "__tostring");
            lua.Call(3, 1);
            lua.GetField(-1, "marker");
            markerRef = lua.Ref(LuaRegistry.Index);
            lua.GetField(-1, "ubox");
            uboxRef = lua.Ref(LuaRegistry.Index);
            lua.GetField(-1, "traceback");
            tracebackRef = lua.Ref(LuaRegistry.Index);
            apiRef = lua.Ref(LuaRegistry.Index);
        }

        internal static LuaState Get(IntPtr L)
        {
            return states[Lua.FromIntPtr(L).MainThread.Handle];
        }

        // The thread of the C# function running now if it is this state's, else the main thread.
        internal Lua CurrentThread()
        {
            if (current != IntPtr.Zero && Get(current) == this)
            {
                return Lua.FromIntPtr(current);
            }
            return lua;
        }

        public void AddSearchPath(string fullPath)
        {
            // Neither method checks that the path is rooted, unlike tolua#, which throws a
            // LuaException for a path that is not a full path.
            searchPaths.Add(fullPath);
            int top = lua.GetTop();
            PushApi(lua, "addpath");
            LuaDLL.lua_pushstring(lua.Handle, Path.Combine(fullPath, "?.lua"));
            PCall(lua, top, 1);
        }

        // Runs a file found through the search paths (or as given).
        public object[] DoFile(string fileName)
        {
            string path = searchPaths.ConvertAll(dir => Path.Combine(dir, fileName)).Find(File.Exists);
            if (path == null && File.Exists(fileName))
            {
                path = fileName;
            }
            if (path == null)
            {
                throw new LuaException("cannot open " + fileName);
            }
            return Run(File.ReadAllBytes(path), "@" + fileName);
        }

        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            return Run(Encoding.UTF8.GetBytes(chunk), chunkName);
        }

        // "Module.func" or "func": the function there, or null.
        public LuaFunction GetFunction(string funcName)
        {
            // Each call takes a new registry reference in a new LuaFunction, which only its
            // Dispose gives back; tolua#'s GetFunction instead keeps the functions it has handed
            // out by name and returns the same object again.
            int top = lua.GetTop();
            PushApi(lua, "find");
            LuaDLL.lua_pushstring(lua.Handle, funcName);
            object[] found = PCall(lua, top, 1);
            return found.Length > 0 ? found[0] as LuaFunction : null;
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            // Returns nothing here, while tolua#'s BeginClass returns the reference of the class's
            // metatable.
            classType = t;
            int top = lua.GetTop();
            PushApi(lua, "beginclass");
            lua.PushInteger(ClassId(t));
            LuaDLL.lua_pushstring(lua.Handle, name ?? t.Name);
            lua.PushInteger(baseType == null || baseType == typeof(object) ? 0 : ClassId(baseType));
            PCall(lua, top, 3);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            int top = lua.GetTop();
            PushApi(lua, "regfunction");
            lua.PushInteger(ClassId(classType));
            LuaDLL.lua_pushstring(lua.Handle, name);
            PushFunction(func, name);
            PCall(lua, top, 3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            int top = lua.GetTop();
            PushApi(lua, "regvar");
            lua.PushInteger(ClassId(classType));
            LuaDLL.lua_pushstring(lua.Handle, name);
            PushFunction(get, name);
            PushFunction(set, name);
            PCall(lua, top, 4);
        }

        public void EndClass()
        {
            int top = lua.GetTop();
            PushApi(lua, "endclass");
            lua.PushInteger(ClassId(classType));
            PCall(lua, top, 1);
            registered.Add(classType);
            metaRefs.Clear();
            classType = null;
        }

        public void Dispose()
        {
            if (lua == null)
            {
                return;
            }
            IntPtr handle = lua.Handle;
            lua.Close();
            states.Remove(handle);
            lua = null;
        }

        int ClassId(Type t)
        {
            int id;
            if (!classIds.TryGetValue(t, out id))
            {
                id = classIds.Count + 1;
                classIds[t] = id;
            }
            return id;
        }

        void PushApi(Lua l, string name)
        {
            l.RawGetInteger(LuaRegistry.Index, apiRef);
            l.GetField(-1, name);
            l.Remove(-2);
        }

        void PushFunction(LuaCSFunction func, string name)
        {
            if (func == null)
            {
                lua.PushNil();
                return;
            }
            functions.Add(func);
            names.Add(name);
            lua.PushInteger(functions.Count - 1);
            lua.PushCClosure(dispatch, 1);
        }

        object[] Run(byte[] chunk, string chunkName)
        {
            int top = lua.GetTop();
            if (lua.LoadBuffer(chunk, chunkName) != LuaStatus.OK)
            {
                string msg = LuaDLL.lua_tostring(lua.Handle, -1);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            return PCall(lua, top, 0);
        }

        // Calls the function above top with its nargs arguments, with a traceback on error, and
        // returns its results (the stack is back at top either way).
        internal object[] PCall(Lua l, int top, int nargs)
        {
            l.RawGetInteger(LuaRegistry.Index, tracebackRef);
            l.Insert(top + 1);
            if (l.PCall(nargs, -1, top + 1) != LuaStatus.OK)
            {
                string msg = LuaDLL.lua_tostring(l.Handle, -1);
                l.SetTop(top);
                throw new LuaException(msg);
            }
            object[] results = new object[l.GetTop() - top - 1];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = ToLua.ToVarObject(l.Handle, top + 2 + i);
            }
            l.SetTop(top);
            return results;
        }

        internal void PushObject(Lua l, object obj)
        {
            int id;
            if (translator.TryGetId(obj, out id))
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                if (l.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
                translator.Forget(obj);
            }
            id = translator.Add(obj);
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), id);
            PushMeta(l, obj.GetType());
            l.SetMetaTable(-2);
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            l.PushCopy(-2);
            l.RawSetInteger(-2, id);
            l.Pop(1);
        }

        internal object ToObject(Lua l, int pos)
        {
            if (l.Type(pos) != LuaType.UserData || !l.GetMetaTable(pos))
            {
                return null;
            }
            l.PushString("tolua");
            bool ours = l.RawGet(-2) == LuaType.Boolean;
            l.Pop(2);
            return ours ? translator.Get(Marshal.ReadInt32(l.ToUserData(pos))) : null;
        }

        // The metatable for objects of type t: that of the nearest registered class up its bases.
        void PushMeta(Lua l, Type t)
        {
            int mref;
            if (!metaRefs.TryGetValue(t, out mref))
            {
                Type c = t;
                while (c != null && !registered.Contains(c))
                {
                    c = c.BaseType;
                }
                int top = l.GetTop();
                PushApi(l, "meta");
                l.PushInteger(c == null ? 0 : ClassId(c));
                LuaDLL.lua_pushstring(l.Handle, t.Name);
                l.Call(2, 1);
                mref = l.Ref(LuaRegistry.Index);
                metaRefs[t] = mref;
            }
            l.RawGetInteger(LuaRegistry.Index, mref);
        }

        static int Dispatch(IntPtr L)
        {
            Lua l = Lua.FromIntPtr(L);
            LuaState state = Get(L);
            int id = (int)l.ToInteger(Lua.UpValueIndex(1));
            IntPtr outerThread = current;
            string outerName = currentName;
            string outerError = LuaDLL.pendingError;
            current = L;
            currentName = state.names[id];
            LuaDLL.pendingError = null;
            int n;
            try
            {
                n = state.functions[id](L);
            }
            catch (Exception e)
            {
                LuaDLL.pendingError = e.Message;
                n = 0;
            }
            string error = LuaDLL.pendingError;
            current = outerThread;
            currentName = outerName;
            LuaDLL.pendingError = outerError;
            if (error == null)
            {
                return n;
            }
            l.SetTop(0);
            l.RawGetInteger(LuaRegistry.Index, state.markerRef);
            LuaDLL.lua_pushstring(L, error);
            return 2;
        }

        int Log(IntPtr L)
        {
            Debug.Log(LuaDLL.lua_tostring(L, 1));
            return 0;
        }

        int Collect(IntPtr L)
        {
            translator.Remove(Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1)));
            return 0;
        }
    }
}
