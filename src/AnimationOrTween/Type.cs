public delegate void GameMsgFunc<T>(T arg);

internal interface IMonoBehaviourSingleton
{
    void DestroyInstance();
}

public interface IView
{
    void OnMessage(IMessage message);
}

public interface ICommand
{
    void Execute(IMessage message);
}

/// <summary>
/// HasSymbolAndMatch equals HasSymbol | HasMatch, so these values combine as bit flags.
/// </summary>
internal enum MatchState
{
    HasSymbol = 1,
    HasMatch = 2,
    HasSymbolAndMatch = 3,
}

#region 资源更新相关

/// <summary>
/// The numeric values are fixed and may be compared or sent as integers, so keep them stable.
/// </summary>
public enum ZipTaskStateType
{
    StartDownload = 0,//开始下载
    StartRelease = 1, //开始解压
    ResUpdateFin = 2, //资源文件更新完成
    DownloadFail = 3, //ZIP文件件下载失败
    ReleaseFail = 4,  //资源解压失败
}

#endregion

#region WebView
/// <summary>
/// None is 0 so a default value means no transition edge.
/// </summary>
public enum UniWebViewTransitionEdge
{
    None 	= 0,
    Top 	= 1,
    Left 	= 2,
    Bottom	= 3,
    Right	= 4
}

public enum UniWebViewOrientation
{
    Portrait	= 0,
   	LandScape	= 1,
}
#endregion

namespace AnimationOrTween
{
    public enum Direction
    {
        /// <summary>
        /// Reverse and Forward are -1 and 1 so a direction can be used as a sign; Toggle is 0.
        /// </summary>
        Reverse = -1,
        Toggle  = 0,
        Forward = 1,
    }

    /// <summary>
    /// What to do when the object gets disabled.
    /// </summary>

    public enum DisableCondition
    {
        DisableAfterReverse = -1,
        DoNotDisable        = 0,
        DisableAfterForward = 1,
    }

    /// <summary>
    /// What to do when the object gets enabled.
    /// </summary>

    public enum EnableCondition
    {
        DoNothing           = 0,
        EnableThenPlay      = 1,
        IgnoreDisabledState = 2,
    }
}
