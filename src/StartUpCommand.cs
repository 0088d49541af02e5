using UnityEngine;

/// <summary>
/// 启动命令：把各个部分启动起来。
/// </summary>
public class StartUpCommand : ControllerCommand
{
    public override void Execute(IMessage message)
    {
        AppFacade.Instance.RegisterCommand(LuaFramework.NetworkManager.DispatchMessage, typeof(SocketCommand));
        AppFacade.Instance.AddManager<LuaFramework.NetworkManager>("NetworkManager");
        MonoBehaviourSingleton<AEAssetBundleMgr>.CreateInstance(true);
        // Lua starts once the manifest has been read (or found missing): its Main() may ask for assets.
        MonoBehaviourSingleton<AEAssetBundleMgr>.Instance.onAssetBundleMgrInit += succeed => AppFacade.Instance.AddManager<LuaFramework.LuaManager>("LuaManager");
        MonoBehaviourSingleton<AEAssetBundleMgr>.Instance.Init(5);
        MonoBehaviourSingleton<AEDownloadMgr>.CreateInstance(true);
    }
}
