// Stand-in for tolua#'s LuaBaseRef: a Lua value that C# holds through a registry reference.
using System;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;

        protected LuaBaseRef(LuaState state, Lua l, int pos)
        {
            luaState = state;
            l.PushCopy(pos);
            reference = l.Ref(LuaRegistry.Index);
        }

        internal void Push(Lua l)
        {
            l.RawGetInteger(LuaRegistry.Index, reference);
        }

        /// <summary>
        /// Frees the reference on the first call; tolua#'s Dispose first counts down AddRef calls.
        /// </summary>
        public void Dispose()
        {
            if (reference != 0 && luaState.lua != null)
            {
                luaState.lua.Unref(LuaRegistry.Index, reference);
            }
            reference = 0;
        }
    }
}
