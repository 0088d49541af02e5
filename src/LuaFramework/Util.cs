/*
 * Builds the folder paths the game reads from out of the engine's Application paths, and calls Lua
 * functions through the LuaManager registered with the facade.
 */
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// 路径工具
    /// </summary>
    public class Util
    {
        /// <summary>
        /// 可读写的数据目录，带结尾的"/"
        /// </summary>
        public static string DataPath
        {
            // The trailing slash lets callers append names directly, as LuaManager does with
            // "lua/".
            get { return Application.persistentDataPath + "/"; }
        }

        /// <summary>
        /// 资源清单包的名字
        /// </summary>
        public static string GetManifestName()
        {
            return "AssetBundles";
        }

        /// <summary>
        /// 随包发布的内容目录（WWW读取用的地址）
        /// </summary>
        public static string AppContentPath()
        {
            return "file://" + Application.streamingAssetsPath + "/";
        }

        /// <summary>
        /// 调用Lua函数module.func，返回它的结果
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaManager luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
            // Returns null when no manager was added under the name "LuaManager".
            if (luaMgr == null) return null;
            return luaMgr.CallFunction(module + "." + func, args);
        }
    }
}
