using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// The Lua virtual machine: made and bound when the manager is added, the entry Main.lua and its
    /// Main() run at Start, once the other managers are in place.
    /// </summary>
    public class LuaManager : Manager
    {
        private LuaState lua;

        void Awake()
        {
            lua = new LuaState();
            LuaBinder.Bind(lua);
            lua.AddSearchPath(Util.DataPath + "lua/");
        }

        void Start()
        {
            lua.DoFile("Main.lua");
            CallFunction("Main");
        }

        /// <summary>
        /// Calls the Lua function funcName ("Module.func") and returns its results; null when it isn't there.
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null)
            {
                Debug.LogError("[LuaManager] no Lua function " + funcName);
                return null;
            }
            try
            {
                return func.Call(args);
            }
            finally
            {
                func.Dispose();
            }
        }
    }
}
