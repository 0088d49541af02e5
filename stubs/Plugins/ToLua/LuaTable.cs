// Stand-in for tolua#'s LuaTable: a Lua table held by C#.
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        public LuaTable(LuaState state, Lua l, int pos) : base(state, l, pos)
        {
        }
    }
}
