// Stand-in for tolua#'s ToLua: reads arguments from the Lua stack and pushes C# values onto it.
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        public static int op_ToString(IntPtr L)
        {
            object obj = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, obj != null ? obj.ToString() : "null");
            return 1;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
            {
                bool method;
                throw new LuaException(string.Format("no overload for method '{0}' takes '{1}' arguments", FunctionName(L, out method), n));
            }
        }

        // As luaL_checkstring: a string or a number.
        public static string CheckString(IntPtr L, int stackPos)
        {
            // Unlike tolua#, whose CheckString gives null for nil, this raises an argument error
            // for it.
            if (!Lua.FromIntPtr(L).IsStringOrNumber(stackPos))
            {
                throw TypeError(L, stackPos, "string");
            }
            return LuaDLL.lua_tostring(L, stackPos);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            return IsRefArg(L, stackPos, LuaType.Function, "function") ? new LuaFunction(LuaState.Get(L), Lua.FromIntPtr(L), stackPos) : null;
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            return IsRefArg(L, stackPos, LuaType.Table, "table") ? new LuaTable(LuaState.Get(L), Lua.FromIntPtr(L), stackPos) : null;
        }

        // False for nil; true for a value of the type; anything else is an argument error.
        static bool IsRefArg(IntPtr L, int stackPos, LuaType type, string typeName)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(stackPos))
            {
                return false;
            }
            if (l.Type(stackPos) != type)
            {
                throw TypeError(L, stackPos, typeName);
            }
            return true;
        }

        // nil gives null; anything but an object of the type is an argument error.
        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            if (Lua.FromIntPtr(L).IsNoneOrNil(stackPos))
            {
                return null;
            }
            object obj = ToObject(L, stackPos);
            if (obj == null || !type.IsInstanceOfType(obj))
            {
                throw TypeError(L, stackPos, type.Name);
            }
            return obj;
        }

        public static UnityEngine.Object CheckUnityObject(IntPtr L, int stackPos, Type type)
        {
            return (UnityEngine.Object)CheckObject(L, stackPos, type);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.IsNoneOrNil(stackPos))
            {
                return null;
            }
            if (!l.IsStringOrNumber(stackPos))
            {
                throw TypeError(L, stackPos, "string");
            }
            return l.ToBuffer(stackPos, false);
        }

        // The C# object of a userdata pushed by PushObject; null for any other value.
        public static object ToObject(IntPtr L, int stackPos)
        {
            return LuaState.Get(L).ToObject(Lua.FromIntPtr(L), stackPos);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            return LuaDLL.lua_tostring(L, stackPos);
        }

        // Any Lua value as C#: numbers as double, tables and functions as references.
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua l = Lua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(stackPos);
                case LuaType.Number:
                    return l.ToNumber(stackPos);
                case LuaType.String:
                    return LuaDLL.lua_tostring(L, stackPos);
                // Every table becomes a LuaTable here, while tolua# turns tables of its value
                // types, such as Vector3, into those structs.
                case LuaType.Table:
                    return new LuaTable(LuaState.Get(L), l, stackPos);
                case LuaType.Function:
                    return new LuaFunction(LuaState.Get(L), l, stackPos);
                case LuaType.UserData:
                    return ToObject(L, stackPos);
                default:
                    return null;
            }
        }

        // The same object always gets the same userdata, with the metatable of its registered class.
        public static void PushObject(IntPtr L, object obj)
        {
            if (obj == null)
            {
                Lua.FromIntPtr(L).PushNil();
                return;
            }
            LuaState.Get(L).PushObject(Lua.FromIntPtr(L), obj);
        }

        // A destroyed object goes to Lua as nil.
        public static void Push(IntPtr L, UnityEngine.Object obj)
        {
            PushObject(L, obj == null ? null : obj);
        }

        public static void Push(IntPtr L, LuaByteBuffer bb)
        {
            Lua l = Lua.FromIntPtr(L);
            if (bb.buffer == null)
            {
                l.PushNil();
            }
            else
            {
                l.PushBuffer(bb.buffer);
            }
        }

        public static void PushVarObject(IntPtr L, object obj)
        {
            Lua l = Lua.FromIntPtr(L);
            if (obj == null)
            {
                l.PushNil();
            }
            else if (obj is string)
            {
                LuaDLL.lua_pushstring(L, (string)obj);
            }
            else if (obj is bool)
            {
                l.PushBoolean((bool)obj);
            }
            else if (obj is sbyte || obj is byte || obj is short || obj is ushort || obj is int || obj is uint || obj is long)
            {
                // Pushed as Lua integers here, where tolua# pushes int and the smaller integer
                // types as doubles.
                l.PushInteger(Convert.ToInt64(obj));
            }
            else if (obj is float || obj is double || obj is decimal || obj is ulong)
            {
                l.PushNumber(Convert.ToDouble(obj));
            }
            else if (obj is LuaBaseRef)
            {
                ((LuaBaseRef)obj).Push(l);
            }
            else if (obj is LuaByteBuffer)
            {
                Push(L, (LuaByteBuffer)obj);
            }
            else if (obj is LuaFramework.ByteBuffer)
            {
                LuaFramework.ByteBuffer bb = (LuaFramework.ByteBuffer)obj;
                l.PushBuffer(bb.ReadBytesByLength(bb.GetReadLength()));
            }
            else if (obj is UnityEngine.Object)
            {
                Push(L, (UnityEngine.Object)obj);
            }
            else
            {
                PushObject(L, obj);
            }
        }

        // As luaL_typeerror: "<type> expected, got <type of the argument>".
        internal static LuaException TypeError(IntPtr L, int stackPos, string typeName)
        {
            Lua l = Lua.FromIntPtr(L);
            string got;
            if (l.GetMetaField(stackPos, "__name") == LuaType.String)
            {
                got = LuaDLL.lua_tostring(L, -1);
                l.Pop(1);
            }
            else if (l.Type(stackPos) == LuaType.LightUserData)
            {
                got = "light userdata";
            }
            else
            {
                got = l.TypeName(stackPos);
            }
            return ArgError(L, stackPos, typeName + " expected, got " + got);
        }

        // As luaL_argerror, with the name the trampoline was called by (self not counted for a method).
        internal static LuaException ArgError(IntPtr L, int arg, string extraMsg)
        {
            bool method;
            string name = FunctionName(L, out method);
            if (method && --arg == 0)
            {
                return new LuaException(string.Format("calling '{0}' on bad self ({1})", name, extraMsg));
            }
            return new LuaException(string.Format("bad argument #{0} to '{1}' ({2})", arg, name, extraMsg));
        }

        // How the running C# function's trampoline (stack level 1) was called, else its registered name.
        static string FunctionName(IntPtr L, out bool method)
        {
            Lua l = Lua.FromIntPtr(L);
            IntPtr ar = Marshal.AllocHGlobal(Marshal.SizeOf<Lua_Debug>());
            try
            {
                string name = null;
                method = false;
                if (l.GetStack(1, ar) != 0 && l.GetInfo("n", ar))
                {
                    Lua_Debug info = Marshal.PtrToStructure<Lua_Debug>(ar);
                    name = Marshal.PtrToStringUTF8(info.name);
                    method = Marshal.PtrToStringUTF8(info.namewhat) == "method";
                }
                return name ?? LuaState.currentName;
            }
            finally
            {
                Marshal.FreeHGlobal(ar);
            }
        }
    }
}
