// Stand-in for tolua#'s LuaFunction: a Lua function held by C#, called with C# arguments.
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        public LuaFunction(LuaState state, Lua l, int pos) : base(state, l, pos)
        {
        }

        // Returns the function's results; a Lua error comes out as a LuaException.
        public object[] Call(params object[] args)
        {
            Lua l = luaState.CurrentThread();
            int top = l.GetTop();
            Push(l);
            args = args ?? new object[0];
            foreach (object arg in args)
            {
                ToLua.PushVarObject(l.Handle, arg);
            }
            return luaState.PCall(l, top, args.Length);
        }
    }
}
