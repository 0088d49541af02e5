using UnityEngine;
using LuaInterface;

/// <summary>
/// 视图
/// </summary>
public class View : Base, IView
{
    public View() : base() { }

    /// <summary>
    /// 响应消息
    /// </summary>
    public virtual void OnMessage(IMessage message) { }

}
