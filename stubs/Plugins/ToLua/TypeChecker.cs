// Stand-in for tolua#'s TypeChecker: tests argument types without raising, to choose an overload.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                if (!CheckType(L, begin + i, types[i]))
                {
                    return false;
                }
            }
            return true;
        }

        static bool CheckType(IntPtr L, int pos, Type t)
        {
            LuaType type = Lua.FromIntPtr(L).Type(pos);
            if (t == typeof(string))
            {
                return type == LuaType.String;
            }
            if (type == LuaType.Nil)
            {
                return !t.IsValueType;
            }
            // A Lua number matches no type here, not even int or double, unlike tolua#.
            object obj = ToLua.ToObject(L, pos);
            return obj != null && t.IsInstanceOfType(obj);
        }
    }
}
