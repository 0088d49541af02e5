// Stand-in for tolua#'s LuaDLL: the Lua C API calls the wraps use, over KeraLua's Lua 5.4.
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        // A C# callback must not raise a Lua error itself (a longjmp across managed frames): the
        // error is recorded here, and the callback's Lua trampoline raises it once it has returned.
        [ThreadStatic]
        internal static string pendingError;

        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            pendingError = message;
            return 0;
        }

        public static int toluaL_exception(IntPtr L, Exception e, string msg)
        {
            pendingError = msg ?? e.Message;
            return 0;
        }

        // As luaL_checknumber: a number or a string convertible to one.
        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            double? n = Lua.FromIntPtr(L).ToNumberX(stackPos);
            if (n == null)
            {
                throw ToLua.TypeError(L, stackPos, "number");
            }
            return n.Value;
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            Lua l = Lua.FromIntPtr(L);
            if (str == null)
            {
                l.PushNil();
            }
            else
            {
                l.PushBuffer(Encoding.UTF8.GetBytes(str));
            }
        }

        // A string or a number (converted in place, as lua_tostring does); otherwise null.
        public static string lua_tostring(IntPtr L, int stackPos)
        {
            byte[] bytes = Lua.FromIntPtr(L).ToBuffer(stackPos, false);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static void lua_pushinteger(IntPtr L, int n)
        {
            Lua.FromIntPtr(L).PushInteger(n);
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            Lua.FromIntPtr(L).PushInteger(n);
        }
    }
}
