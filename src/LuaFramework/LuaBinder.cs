using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// Registers every *Wrap class with the Lua state, base classes before the classes built on them.
    /// </summary>
    public static class LuaBinder
    {
        public static void Bind(LuaState L)
        {
            OPLogicBaseWrap.Register(L);
            DKLuaUtilWrap.Register(L);
            Singleton_StcManagerWrap.Register(L);
            StcManagerWrap.Register(L);
            SocketCommandWrap.Register(L);
        }
    }
}
