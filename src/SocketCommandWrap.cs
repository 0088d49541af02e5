using System;

public class SocketCommandWrap
{
	/// <summary>
	/// Registers SocketCommand's static sendLua under the SocketCommand class table; scripts call
	/// SocketCommand.sendLua(cmd, bytes[, cplHandle[, errorHandle]]).
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SocketCommand), typeof(System.Object), null);
		L.RegFunction("sendLua", new LuaInterface.LuaCSFunction(SocketCommandWrap.sendLua));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int sendLua(IntPtr L)
	{
		int result;
		try
		{
			// 2, 3 or 4 arguments: the handlers are optional, and a missing one is null.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num >= 2 && num <= 4)
			{
				int msgNo = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				LuaInterface.LuaByteBuffer buf = new LuaInterface.LuaByteBuffer(LuaInterface.ToLua.CheckByteBuffer(L, 2));
				LuaInterface.LuaFunction cplHandle = LuaInterface.ToLua.CheckLuaFunction(L, 3);
				LuaInterface.LuaFunction errorHandle = LuaInterface.ToLua.CheckLuaFunction(L, 4);
				SocketCommand.sendLua(msgNo, buf, cplHandle, errorHandle);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SocketCommand.sendLua");
			}
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
