namespace LuaFramework
{
    /// <summary>
    /// 全局设置
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// 登录方式：0 未登录，1 平台SDK登录，2 网页登录
        /// </summary>
        public static int LoginLocalData = 0;
    }
}
