/*
 * Lazily creates one shared facade and registers StartUpCommand under "StartUp" when the framework
 * initializes. StartUp sends that command, then calls RemoveMultiCommand for the same name.
 */
using UnityEngine;

//主项目
public class AppFacade : Facade
{
    private static AppFacade _instance;

    public AppFacade() { }

    public static AppFacade Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new AppFacade();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 初始化框架
    /// </summary>
    protected override void InitFramework()
    {
        base.InitFramework();
        RegisterCommand("StartUp", typeof(StartUpCommand));
    }

    //启动命令
    public void StartUp()
    {
        SendMessageCommand("StartUp", null);
        RemoveMultiCommand("StartUp");
    }
}
