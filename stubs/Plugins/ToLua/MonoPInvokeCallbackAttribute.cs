// Stand-in for tolua#'s MonoPInvokeCallbackAttribute: marks a method handed to native Lua as a callback.
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
