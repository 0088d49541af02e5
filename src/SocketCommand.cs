/*
 * Routes received socket packets either to C# handlers kept in one shared static MessageData or to
 * the Lua Network.OnSocket function. send stores a one-time completion handler for a command
 * before sending, and RegisterHandle adds persistent handlers. Execute receives each packet as a
 * command number plus buffer. When C# claims it, packSuccess runs the persistent handlers first,
 * then the one-time C# and Lua handlers. Handlers are invoked by reflection with a null target and
 * the deserialized protobuf object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Command run for socket messages. Execute hands a message whose command has C# handlers waiting
/// in the shared MessageData to packSuccess, which runs them; every other message goes to Lua.
/// </summary>
public class SocketCommand : ControllerCommand
{
    /// <summary>
    /// Shared by every SocketCommand instance and by the static helpers, so handlers registered
    /// anywhere are seen by Execute.
    /// </summary>
    public static MessageData curMessageData = new MessageData();
    /// <summary>
    /// Looked up once when the type is initialized, then reused for every send.
    /// </summary>
    public static LuaFramework.NetworkManager netManager = AppFacade.Instance.GetManager<LuaFramework.NetworkManager>("NetworkManager");

    public static void send<T>(Proto.CMD msgNo, byte[] data,GameMsgFunc<T> cplHandle = null,GameMsgFunc<Proto.ProtocolStatusRes> errorHandle = null)
    {
        // The handler is stored before the send, so a reply that arrives afterwards finds it
        // waiting.
        curMessageData.AddOnceHandler<T>(msgNo, cplHandle, errorHandle);
        netManager.SendCMessage(msgNo, data);
    }

    public static void sendLua(int msgNo, LuaInterface.LuaByteBuffer buf,LuaInterface.LuaFunction cplHandle = null,LuaInterface.LuaFunction errorHandle = null)
    {
        netManager.SendLuaMsg(msgNo, buf);
    }

    public override void Execute(IMessage message)
    {
        object body = message.Body;
        if (body == null) return;
        // The body must be a pair of command number and buffer; any other type throws
        // InvalidCastException here.
        KeyValuePair<int, LuaFramework.ByteBuffer> buffer = (KeyValuePair<int, LuaFramework.ByteBuffer>)body;
        List<MessageTypeMethod> msgList = curMessageData.GetMsgList((Proto.CMD)buffer.Key, 0);
        // C# takes the packet if the persistent list for the command is non-empty or a one-time C#
        // handler is pending. Otherwise Lua gets the unread buffer.
        if ((msgList != null && msgList.Count > 0) || curMessageData.GetOnceHandlerVO((Proto.CMD)buffer.Key) != null) packSuccess(buffer);
        else LuaFramework.Util.CallMethod("Network", "OnSocket", buffer.Key, buffer.Value);  //C#触发到lua
    }

    private static void OnLoginRt(Proto.GetPlayerOnlineDataRes res)
    {
        Debug.Log(res);
    }

    private void packSuccess(KeyValuePair<int, LuaFramework.ByteBuffer> buffer)
    {
        int intCmd = buffer.Key;
        List<MessageTypeMethod> msgList = curMessageData.GetMsgList((Proto.CMD)intCmd,0);
        // An empty payload returns before any handler runs, so a pending one-time handler is left
        // in place for a later packet.
        if (buffer.Value.GetReadLength() == 0) return;
        // The remaining payload is read once into a byte array that each handler deserializes
        // separately.
        byte[] bytes = buffer.Value.ReadBytesByLength(buffer.Value.GetReadLength());
        if (msgList != null)
        {
            for (var i = 0; i < msgList.Count; i++)
            {
                MessageTypeMethod msgData = msgList[i];
                if (msgData == null) continue;
                // Only the delegate's MethodInfo is used and it is invoked with a null target, so
                // handlers must be static methods.
                MethodInfo method = msgData.GetCallback().Method;
                object msg;
                try
                {
                    // A deserialization failure returns from packSuccess, skipping the remaining
                    // handlers and both one-time handlers.
                    msg = msgData.Deserialize(bytes);
                } catch (Exception)
                {
                    Debug.Log("[消息]消息：" + intCmd + ",protoBuf反序列化失败");
                    return;
                }
                method.Invoke(null, new object[] { msg });
            }
        }
        // A packet received here always counts as completion, so isCpl is true.
        execOnceHandler((Proto.CMD)intCmd,bytes, true);
        execOnceLuaHandler(intCmd, buffer, true);
    }
    
    private void execOnceHandler(Proto.CMD cmd, byte[] bytes, bool isCpl)
    {
        OnceHandlerVo handVO = curMessageData.GetOnceHandlerVO(cmd);
        if (handVO != null)
        {
            // Removed before deserializing or invoking, so a one-time handler is used at most
            // once, even when its call fails.
            curMessageData.RemoveOnceHandlerVO(cmd);
            if (isCpl)
            {
                if (handVO.cplMsgType != null)
                {
                    object msgObj;
                    try
                    {
                        // Example: send for command X stores one handler; the first packet for X
                        // is deserialized with that handler's type and calls it, and a second
                        // packet for X finds nothing.
                        msgObj = handVO.cplMsgType.Deserialize(bytes);
                    }
                    catch (Exception)
                    {
                        Debug.Log("[消息]消息：" + cmd + ",protoBuf反序列化失败");
                        return;
                    }
                    handVO.cplMsgType.GetCallback().Method.Invoke(null, new object[] { msgObj });
                }
            }
            else
            {
                if (handVO.errMsgType != null)
                {
                    object msgObj;
                    try
                    {
                        msgObj = handVO.cplMsgType.Deserialize(bytes);
                    }
                    catch (Exception)
                    {
                        Debug.Log("[消息]消息：" + cmd + ",protoBuf反序列化失败");
                        return;
                    }
                    handVO.cplMsgType.GetCallback().Method.Invoke(null, new object[] { msgObj });
                }
            }
        }
    }

    private void execOnceLuaHandler(int cmd, KeyValuePair<int, LuaFramework.ByteBuffer> buffer, bool isCpl)
    {
        // This table is keyed by the raw int command, while the C# one-time table uses Proto.CMD.
        OnceLuaHandlerVo handVO = curMessageData.GetOnceLuaHandlerVO(cmd);
        if (handVO != null)
        {
            curMessageData.RemoveOnceLuaHandlerVO(cmd);
            if (isCpl)
            {
                if (handVO.cplMsgType != null)
                {
                    // The Lua callback receives the ByteBuffer object itself, not the byte array
                    // copied above.
                    handVO.cplMsgType.Call(buffer.Value);
                }
            } else
            {
                if (handVO.errMsgType != null)
                {
                }
            }
        }
    }

    private void onPackErr(KeyValuePair<int, LuaFramework.ByteBuffer> buffer)
    {
        int intCmd = buffer.Key;
        byte[] bytes = buffer.Value.ReadBytesByLength(buffer.Value.GetReadLength());
        // The payload is decoded as ProtocolStatusRes; each known ErrCode only logs a message, and
        // unknown codes are ignored.
        Proto.ProtocolStatusRes msgObj = Proto.ProtocolStatusRes.Deserialize(bytes);
        switch (msgObj.ErrCode)
        {
            case 300000000:
                Debug.Log("socket信息-系统繁忙");
                break;
            case 300000002:
                Debug.Log("socket信息-被屏蔽");
                break;
            case 300000001:
                Debug.Log("socket信息-异地地方登录");
                break;
            case 300000005:
                Debug.Log("socket信息-加速被踢");
                break;
            case 0:
                Debug.Log("socket信息-正常信息，后续处理");
                break;
            default:
                break;
        }
    }

    #region 注册
    public static void RegisterHandle<T>(Proto.CMD msgNo, GameMsgFunc<T> cplHandle = null, GameMsgFunc<T> errorHandle = null)
    {
        // Persistent handlers are kept in the shared MessageData; RemoveRegisterHandle with the
        // same command and delegates undoes this.
        curMessageData.RegisterHandle<T>(msgNo, cplHandle, errorHandle);
    }

    public static void RemoveRegisterHandle<T>(Proto.CMD msgNo, GameMsgFunc<T> cplHandle = null, GameMsgFunc<T> errorHandle = null)
    {
        curMessageData.RemoveRegisterHandle<T>(msgNo, cplHandle, errorHandle);
    }

    #endregion
}
