using System;
using System.Collections.Generic;

/// <summary>
/// A handler: message type T and its callback. T is read through its static Deserialize(byte[]).
/// </summary>
public class MessageTypeMethod
{
    private Type msgType;
    private Delegate callback;

    public MessageTypeMethod(Type msgType, Delegate callback)
    {
        this.msgType = msgType;
        this.callback = callback;
    }

    public object Deserialize(byte[] bytes)
    {
        return msgType.GetMethod("Deserialize", new Type[] { typeof(byte[]) }).Invoke(null, new object[] { bytes });
    }

    public Delegate GetCallback()
    {
        return callback;
    }
}

/// <summary>
/// A once handler: complete and error callbacks, removed when used.
/// </summary>
public class OnceHandlerVo
{
    public MessageTypeMethod cplMsgType;
    public MessageTypeMethod errMsgType;
}

public class OnceLuaHandlerVo
{
    public LuaInterface.LuaFunction cplMsgType;
    public LuaInterface.LuaFunction errMsgType;
}

/// <summary>
/// Message handlers by command: persistent ones (list 0 complete, list 1 error callbacks) and
/// once handlers.
/// </summary>
public class MessageData
{
    private Dictionary<Proto.CMD, List<MessageTypeMethod>[]> handles = new Dictionary<Proto.CMD, List<MessageTypeMethod>[]>();
    private Dictionary<Proto.CMD, OnceHandlerVo> onceHandles = new Dictionary<Proto.CMD, OnceHandlerVo>();
    private Dictionary<int, OnceLuaHandlerVo> onceLuaHandles = new Dictionary<int, OnceLuaHandlerVo>();

    public void RegisterHandle<T>(Proto.CMD cmd, GameMsgFunc<T> cplHandle, GameMsgFunc<T> errorHandle)
    {
        List<MessageTypeMethod>[] lists;
        if (!handles.TryGetValue(cmd, out lists))
        {
            lists = new List<MessageTypeMethod>[] { new List<MessageTypeMethod>(), new List<MessageTypeMethod>() };
            handles[cmd] = lists;
        }
        if (cplHandle != null) lists[0].Add(new MessageTypeMethod(typeof(T), cplHandle));
        if (errorHandle != null) lists[1].Add(new MessageTypeMethod(typeof(T), errorHandle));
    }

    public void RemoveRegisterHandle<T>(Proto.CMD cmd, GameMsgFunc<T> cplHandle, GameMsgFunc<T> errorHandle)
    {
        List<MessageTypeMethod>[] lists;
        if (!handles.TryGetValue(cmd, out lists)) return;
        lists[0].RemoveAll(m => Equals(m.GetCallback(), cplHandle));
        lists[1].RemoveAll(m => Equals(m.GetCallback(), errorHandle));
    }

    /// <summary>
    /// type 0 gives the complete callbacks, 1 the error callbacks; null for a command never registered.
    /// </summary>
    public List<MessageTypeMethod> GetMsgList(Proto.CMD cmd, int type)
    {
        List<MessageTypeMethod>[] lists;
        return handles.TryGetValue(cmd, out lists) ? lists[type] : null;
    }

    /// <summary>
    /// Nothing is stored when both callbacks are null, so a handler still waiting for this command stays.
    /// </summary>
    public void AddOnceHandler<T>(Proto.CMD cmd, GameMsgFunc<T> cplHandle, GameMsgFunc<Proto.ProtocolStatusRes> errorHandle)
    {
        if (cplHandle == null && errorHandle == null) return;
        OnceHandlerVo vo = new OnceHandlerVo();
        if (cplHandle != null) vo.cplMsgType = new MessageTypeMethod(typeof(T), cplHandle);
        if (errorHandle != null) vo.errMsgType = new MessageTypeMethod(typeof(Proto.ProtocolStatusRes), errorHandle);
        onceHandles[cmd] = vo;
    }

    public OnceHandlerVo GetOnceHandlerVO(Proto.CMD cmd)
    {
        OnceHandlerVo vo;
        return onceHandles.TryGetValue(cmd, out vo) ? vo : null;
    }

    public void RemoveOnceHandlerVO(Proto.CMD cmd)
    {
        onceHandles.Remove(cmd);
    }

    public OnceLuaHandlerVo GetOnceLuaHandlerVO(int cmd)
    {
        OnceLuaHandlerVo vo;
        return onceLuaHandles.TryGetValue(cmd, out vo) ? vo : null;
    }

    public void RemoveOnceLuaHandlerVO(int cmd)
    {
        onceLuaHandles.Remove(cmd);
    }
}
