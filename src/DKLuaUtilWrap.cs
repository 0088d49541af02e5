/*
 * Exposes the static DKLuaUtil helpers and its static field tt to Lua scripts through ToLua.
 * Register opens a Lua class table for DKLuaUtil, binds each Lua-visible name to one static
 * wrapper here, and then closes the table. After that, Lua calls reach these wrappers with the
 * native Lua stack as their only input. Each wrapper checks the exact argument count, reads and
 * type-checks each argument by its 1-based stack slot, forwards to the matching DKLuaUtil method,
 * and pushes any results. It returns how many values it pushed, and an exception in any step
 * becomes a Lua error instead of escaping into native code.
 */
using System;
using LuaFramework;

public class DKLuaUtilWrap
{
	/// <summary>
	/// Run this once while the LuaState's bindings are being set up. BeginClass and EndClass
	/// bracket every RegFunction and RegVar call, so a new binding must go between them. The quoted
	/// strings are the names Lua scripts call, so renaming one breaks those scripts even though the
	/// C# still compiles.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Registers DKLuaUtil with System.Object as its base type; the calls that follow fill this
		// class's Lua table until EndClass.
		L.BeginClass(typeof(DKLuaUtil), typeof(System.Object), null);
		L.RegFunction("OnCreateOPLogic", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.OnCreateOPLogic));
		L.RegFunction("OnLoadModel", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.OnLoadModel));
		L.RegFunction("LoadMaterial", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.LoadMaterial));
		L.RegFunction("LoadAtlas", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.LoadAtlas));
		L.RegFunction("LoadRenderTexture", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.LoadRenderTexture));
		L.RegFunction("GetUIRoot", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.GetUIRoot));
		L.RegFunction("OnCreateItemOPLogic", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.OnCreateItemOPLogic));
		L.RegFunction("OnCreateItemOPLogicByClone", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.OnCreateItemOPLogicByClone));
		L.RegFunction("AELoad", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AELoad));
		L.RegFunction("AddClick", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AddClick));
		L.RegFunction("PressAndDrag", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.PressAndDrag));
		L.RegFunction("AddSliderChange", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AddSliderChange));
		L.RegFunction("AddToggleChange", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AddToggleChange));
		L.RegFunction("AddPopupListChange", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AddPopupListChange));
		L.RegFunction("AddTweenerFinish", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AddTweenerFinish));
		L.RegFunction("AddPlayTweenerFinish", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AddPlayTweenerFinish));
		L.RegFunction("RemovePlayTweenerFinish", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.RemovePlayTweenerFinish));
		L.RegFunction("GetTime", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.GetTime));
		L.RegFunction("GetSecTime", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.GetSecTime));
		L.RegFunction("LoadTextAsset", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.LoadTextAsset));
		L.RegFunction("OpenWindow", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.OpenWindow));
		L.RegFunction("CreateRichUILabel", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.CreateRichUILabel));
		L.RegFunction("CallInit", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.CallInit));
		L.RegFunction("CreateWebView", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.CreateWebView));
		L.RegFunction("OnReceivedMessage", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.OnReceivedMessage));
		L.RegFunction("CallLogin", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.CallLogin));
		L.RegFunction("AndroidOpenURL", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.AndroidOpenURL));
		L.RegFunction("RestartApp", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.RestartApp));
		L.RegFunction("ChangeAccount", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.ChangeAccount));
		L.RegFunction("GetMD5", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.GetMD5));
		L.RegFunction("deCompressBytes", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.deCompressBytes));
		L.RegFunction("showDebug", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.showDebug));
		L.RegFunction("clearAssets", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.clearAssets));
		L.RegFunction("HtmlToUbb", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.HtmlToUbb));
		// Lua's DKLuaUtil.New() maps to _CreateDKLuaUtil, the only entry here that builds an
		// instance. All other entries forward to static methods and take no instance argument.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(DKLuaUtilWrap._CreateDKLuaUtil));
		// Lets tostring() on a pushed DKLuaUtil object go through ToLua's generic op_ToString.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// tt gets both a getter and a setter, so Lua can read DKLuaUtil.tt and assign to it as if
		// it were a field.
		L.RegVar("tt", new LuaInterface.LuaCSFunction(DKLuaUtilWrap.get_tt), new LuaInterface.LuaCSFunction(DKLuaUtilWrap.set_tt));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so the Lua library can call it on
	/// ahead-of-time compiled platforms. Every wrapper below carries it and keeps the same
	/// IntPtr-in, int-out signature.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateDKLuaUtil(IntPtr L)
	{
		// result is the count of values left on the Lua stack for the caller: 1 when an object is
		// built, otherwise whatever the error path returns.
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed. Only a call with none, such as
			// DKLuaUtil.New(), builds an object; a call like DKLuaUtil.New(1) falls to the else
			// branch.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				DKLuaUtil o = new DKLuaUtil();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message instead of returning an object.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DKLuaUtil.New");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error. Every wrapper uses the same catch, so a
			// failure, including a failed argument check, surfaces in the calling Lua script.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCreateOPLogic(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount demands exactly three arguments; more or fewer raises an error before
			// any argument is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string uiName = LuaInterface.ToLua.CheckString(L, 1);
			// The order here is name, function, table. The loader wrappers further down take name,
			// table, function, so callers cannot assume one order across entries.
			LuaInterface.LuaFunction luaFunc = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable luaTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			OPLogicBase opLogicBase = DKLuaUtil.OnCreateOPLogic(uiName, luaFunc, luaTable);
			// PushObject wraps the returned OPLogicBase for Lua, and result 1 makes it the call's
			// single return value.
			LuaInterface.ToLua.PushObject(L, opLogicBase);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnLoadModel(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments are required: url, model name, then the function and its table.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			string url = LuaInterface.ToLua.CheckString(L, 1);
			string modelName = LuaInterface.ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction luaFunc = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			LuaInterface.LuaTable luaTable = LuaInterface.ToLua.CheckLuaTable(L, 4);
			// As in OnCreateOPLogic, the OPLogicBase from DKLuaUtil is handed straight back to Lua
			// as one value.
			OPLogicBase opLogicBase = DKLuaUtil.OnLoadModel(url, modelName, luaFunc, luaTable);
			LuaInterface.ToLua.PushObject(L, opLogicBase);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadMaterial(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string pName = LuaInterface.ToLua.CheckString(L, 1);
			LuaInterface.LuaTable pObj = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction pCallback = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			DKLuaUtil.LoadMaterial(pName, pObj, pCallback);
			// Nothing is pushed, so the Lua call returns no value. Anything DKLuaUtil.LoadMaterial
			// produces can reach Lua only through pCallback or pObj.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAtlas(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string pName = LuaInterface.ToLua.CheckString(L, 1);
			LuaInterface.LuaTable pObj = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction pCallback = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			// Same shape as LoadMaterial: three arguments in name, table, function order, and no
			// return value.
			DKLuaUtil.LoadAtlas(pName, pObj, pCallback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadRenderTexture(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string pName = LuaInterface.ToLua.CheckString(L, 1);
			LuaInterface.LuaTable pObj = LuaInterface.ToLua.CheckLuaTable(L, 2);
			LuaInterface.LuaFunction pCallback = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			// Same shape again; a Lua caller that expects a return value from this call gets
			// nothing.
			DKLuaUtil.LoadRenderTexture(pName, pObj, pCallback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetUIRoot(IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments are required. Even an explicit nil counts toward lua_gettop and fails
			// this check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.Transform uIRoot = DKLuaUtil.GetUIRoot();
			// ToLua.Push is the call this file uses for UnityEngine values and the byte buffer,
			// while plain C# objects such as OPLogicBase go through PushObject.
			LuaInterface.ToLua.Push(L, uIRoot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCreateItemOPLogic(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Slot 1 must hold an OPLogicBase, such as one returned earlier by OnCreateOPLogic or
			// OnLoadModel; a value of another type fails the check.
			OPLogicBase pOPLogic = (OPLogicBase)LuaInterface.ToLua.CheckObject(L, 1, typeof(OPLogicBase));
			string itemName = LuaInterface.ToLua.CheckString(L, 2);
			OPLogicBase opLogicBase = DKLuaUtil.OnCreateItemOPLogic(pOPLogic, itemName);
			LuaInterface.ToLua.PushObject(L, opLogicBase);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnCreateItemOPLogicByClone(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			// All five arguments are required: parent OPLogicBase, item name, x offset, y offset,
			// then index.
			OPLogicBase opLogicBase = (OPLogicBase)LuaInterface.ToLua.CheckObject(L, 1, typeof(OPLogicBase));
			string itemName = LuaInterface.ToLua.CheckString(L, 2);
			// Offsets arrive as Lua numbers and are narrowed to float, so they keep only single
			// precision.
			float xOffset = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float yOffset = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// The cast to int truncates toward zero. An index of 2.9 becomes 2, and -1.5 becomes
			// -1.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			OPLogicBase opLogicBase2 = DKLuaUtil.OnCreateItemOPLogicByClone(opLogicBase, itemName, xOffset, yOffset, index);
			// The cloned item's OPLogicBase is the single value returned to Lua.
			LuaInterface.ToLua.PushObject(L, opLogicBase2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AELoad(IntPtr L)
	{
		int result;
		try
		{
			// The resource type is passed by name as a string, not as a Type. No value is pushed,
			// so the loaded result can reach Lua only through pCallback.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string resPath = LuaInterface.ToLua.CheckString(L, 1);
			string resTypeName = LuaInterface.ToLua.CheckString(L, 2);
			LuaInterface.LuaFunction pCallback = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			DKLuaUtil.AELoad(resPath, resTypeName, pCallback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddClick(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckUnityObject requires slot 1 to be a GameObject; passing a component attached to
			// it instead fails the check.
			UnityEngine.GameObject pShowObj = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			// The function and table are handed to DKLuaUtil together, and the registration itself
			// returns nothing to Lua.
			DKLuaUtil.AddClick(pShowObj, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PressAndDrag(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments: the object shown, the object dragged, then the function and table.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject pShowObj = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject pDragObj = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 4);
			DKLuaUtil.PressAndDrag(pShowObj, pDragObj, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddSliderChange(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// This takes the UISlider component itself, unlike AddToggleChange, which takes a
			// GameObject. Lua must therefore pass the component, not its GameObject.
			UISlider slider = (UISlider)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UISlider));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			DKLuaUtil.AddSliderChange(slider, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddToggleChange(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// The toggle is read as a GameObject, not as a component.
			UnityEngine.GameObject toggle = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UnityEngine.GameObject));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			DKLuaUtil.AddToggleChange(toggle, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddPopupListChange(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Slot 1 must be a UIPopupList component.
			UIPopupList popList = (UIPopupList)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UIPopupList));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			DKLuaUtil.AddPopupListChange(popList, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddTweenerFinish(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// Slot 1 must be a UITweener, then the function and table follow.
			UITweener uiTweener = (UITweener)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UITweener));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			DKLuaUtil.AddTweenerFinish(uiTweener, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddPlayTweenerFinish(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// AddTweenerFinish takes a UITweener; this takes a UIPlayTween, the same type
			// RemovePlayTweenerFinish expects.
			UIPlayTween uIPlayTween = (UIPlayTween)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UIPlayTween));
			LuaInterface.LuaFunction pCallbackFunction = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaTable pCallbackTable = LuaInterface.ToLua.CheckLuaTable(L, 3);
			DKLuaUtil.AddPlayTweenerFinish(uIPlayTween, pCallbackFunction, pCallbackTable);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RemovePlayTweenerFinish(IntPtr L)
	{
		int result;
		try
		{
			// Only the tween is passed, with no function or table. Whatever
			// DKLuaUtil.RemovePlayTweenerFinish removes is therefore chosen from the tween alone.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UIPlayTween tween = (UIPlayTween)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UIPlayTween));
			DKLuaUtil.RemovePlayTweenerFinish(tween);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTime(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			long value = DKLuaUtil.GetTime();
			// The long from GetTime goes through tolua_pushint64. GetSecTime's int goes through
			// lua_pushinteger instead, so the two results can reach Lua as different kinds of
			// value.
			LuaInterface.LuaDLL.tolua_pushint64(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSecTime(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int value = DKLuaUtil.GetSecTime();
			// The int from GetSecTime is pushed as one Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTextAsset(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string pName = LuaInterface.ToLua.CheckString(L, 1);
			// The TextAsset is returned directly as one value rather than through a callback,
			// unlike the other loaders in this file.
			UnityEngine.TextAsset o = DKLuaUtil.LoadTextAsset(pName);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenWindow(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string pName = LuaInterface.ToLua.CheckString(L, 1);
			// Only the window name is passed, and nothing is returned.
			DKLuaUtil.OpenWindow(pName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRichUILabel(IntPtr L)
	{
		int result;
		try
		{
			// Five arguments are counted, but slot 4 is never read because it stands for the out
			// parameter finalLabelWidth. Lua must still pass a placeholder there, for example
			// CreateRichUILabel(text, label, 300, nil, emoji).
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			string pText = LuaInterface.ToLua.CheckString(L, 1);
			UnityEngine.GameObject iLabel = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.GameObject));
			// The width is truncated to an int: 300.7 becomes 300.
			int pWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int finalLabelWidth;
			UnityEngine.GameObject emojiIcon = (UnityEngine.GameObject)LuaInterface.ToLua.CheckUnityObject(L, 5, typeof(UnityEngine.GameObject));
			// DKLuaUtil.CreateRichUILabel fills finalLabelWidth through the out parameter, and
			// that value is pushed after the GameObject.
			UnityEngine.GameObject value = DKLuaUtil.CreateRichUILabel(pText, iLabel, pWidth, out finalLabelWidth, emojiIcon);
			LuaInterface.ToLua.Push(L, value);
			LuaInterface.LuaDLL.lua_pushinteger(L, finalLabelWidth);
			// Two results are returned, GameObject first and width second. Lua reads them as local
			// obj, w = DKLuaUtil.CreateRichUILabel(...).
			result = 2;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallInit(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The command id is truncated to an int in the same way as the index above.
			int cmdId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			DKLuaUtil.CallInit(cmdId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateWebView(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The new UniWebView is returned to Lua as one value.
			UniWebView o = DKLuaUtil.CreateWebView();
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnReceivedMessage(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The web view is checked as a Unity object, while the message is checked with
			// CheckObject as a plain C# object of type UniWebViewMessage.
			UniWebView webView = (UniWebView)LuaInterface.ToLua.CheckUnityObject(L, 1, typeof(UniWebView));
			UniWebViewMessage message = (UniWebViewMessage)LuaInterface.ToLua.CheckObject(L, 2, typeof(UniWebViewMessage));
			DKLuaUtil.OnReceivedMessage(webView, message);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CallLogin(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// No arguments and no results; RestartApp, ChangeAccount, showDebug and clearAssets
			// below follow the same shape.
			DKLuaUtil.CallLogin();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AndroidOpenURL(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The url string is forwarded unchanged to DKLuaUtil.AndroidOpenURL.
			string url = LuaInterface.ToLua.CheckString(L, 1);
			DKLuaUtil.AndroidOpenURL(url);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RestartApp(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			DKLuaUtil.RestartApp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeAccount(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			DKLuaUtil.ChangeAccount();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMD5(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			string mD = DKLuaUtil.GetMD5(str);
			// The MD5 string from DKLuaUtil is pushed as one Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, mD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int deCompressBytes(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckByteBuffer reads slot 1 as raw bytes, so Lua passes the compressed data as a
			// binary string.
			byte[] by = LuaInterface.ToLua.CheckByteBuffer(L, 1);
			LuaInterface.LuaByteBuffer luaByteBuffer = DKLuaUtil.deCompressBytes(by);
			// The LuaByteBuffer goes through ToLua.Push, which hands the decompressed bytes back
			// to Lua as a string.
			LuaInterface.ToLua.Push(L, luaByteBuffer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int showDebug(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			DKLuaUtil.showDebug();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int clearAssets(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			DKLuaUtil.clearAssets();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HtmlToUbb(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 1);
			string text = DKLuaUtil.HtmlToUbb(source);
			// The converted text is returned as one Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, text);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tt(IntPtr L)
	{
		int result;
		try
		{
			// The getter runs no argument checks and pushes the current static DKLuaUtil.tt, which
			// reflects the last value stored by set_tt or by C#.
			LuaInterface.ToLua.Push(L, DKLuaUtil.tt);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tt(IntPtr L)
	{
		int result;
		try
		{
			// The assigned value is read from slot 2, and slot 1 is not read. The value must be a
			// RenderTexture, or the check raises a Lua error.
			UnityEngine.RenderTexture tt = (UnityEngine.RenderTexture)LuaInterface.ToLua.CheckUnityObject(L, 2, typeof(UnityEngine.RenderTexture));
			// This writes the static field, so the new texture is seen by every Lua and C# reader
			// of DKLuaUtil.tt.
			DKLuaUtil.tt = tt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
