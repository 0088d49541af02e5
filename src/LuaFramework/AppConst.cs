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

        /// <summary>
        /// 网页登录页面的地址（本机）
        /// </summary>
        public static string FBLoginURL = "http://127.0.0.1/fblogin.html";

        /// <summary>
        /// 游戏服务器的地址与端口（本机的服务器替身，stubs/GameServer）
        /// </summary>
        public static string SocketAddress = "127.0.0.1";
        public static int SocketPort = 9700;
    }
}
