/*
 * Exposes OPLogicBase to Lua through the tolua binding. Register builds a Lua class table, and
 * every registration has to sit between BeginClass and EndClass. Each callback reads its arguments
 * from the Lua stack, where index 1 is the instance for instance methods. It then calls into
 * OPLogicBase, pushes any result and returns how many values it pushed. Any CLR exception is
 * caught and turned into a Lua error, so failures reach the Lua caller as errors and do not escape
 * into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class OPLogicBaseWrap {
    public static void Register(LuaState L) {
        // The null name argument lets the Lua class name come from the type itself, and object is
        // the declared base.
        L.BeginClass(typeof(OPLogicBase), typeof(object), null);
        L.RegFunction("SetPanelRoot", new LuaCSFunction(SetPanelRoot));
        L.RegFunction("OnGetGameObjectByDic", new LuaCSFunction(OnGetGameObjectByDic));
        L.RegFunction("GetGameObject", new LuaCSFunction(GetGameObject));
        L.RegFunction("GetPanelRoot", new LuaCSFunction(GetPanelRoot));
        L.RegFunction("GetUILabel", new LuaCSFunction(GetUILabel));
        L.RegFunction("GetUISprite", new LuaCSFunction(GetUISprite));
        L.RegFunction("GetUITexture", new LuaCSFunction(GetUITexture));
        L.RegFunction("OnChangeUITexture", new LuaCSFunction(OnChangeUITexture));
        L.RegFunction("Destroy", new LuaCSFunction(Destroy));
        L.RegFunction("GetPlayerAddr", new LuaCSFunction(GetPlayerAddr));
        // Lua calls OPLogicBase.New(...), which goes to the dispatcher below, while __tostring
        // makes tostring() on an instance go through ToLua.op_ToString.
        L.RegFunction("New", new LuaCSFunction(_CreateOPLogicBase));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // m_gameObj is a field, so it is exposed as a Lua property with a getter and a setter
        // rather than as a function.
        L.RegVar("m_gameObj", new LuaCSFunction(get_m_gameObj), new LuaCSFunction(set_m_gameObj));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int _CreateOPLogicBase(IntPtr L) {
        try {
            int count = LuaDLL.lua_gettop(L);
            // Overloads are chosen by argument count and type. No arguments uses the default
            // constructor, one string uses the name constructor, and anything else raises a Lua
            // error.
            if (count == 0) {
                OPLogicBase obj = new OPLogicBase();
                ToLua.PushObject(L, obj);
                // The return value is the number of Lua results, so 1 means the new object is
                // returned.
                return 1;
            }
            if (count == 1 && TypeChecker.CheckTypes(L, 1, typeof(string))) {
                string name = ToLua.CheckString(L, 1);
                OPLogicBase obj = new OPLogicBase(name);
                ToLua.PushObject(L, obj);
                return 1;
            }
            // luaL_throw raises the Lua error itself, and the returned value only satisfies the
            // signature.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: OPLogicBase.New");
        } catch (Exception e) {
            // The CLR exception is converted into a Lua error carrying its message.
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int SetPanelRoot(IntPtr L) {
        try {
            // Exactly two arguments are accepted, self and the root. Any other count throws, and
            // the catch turns that into a Lua error.
            ToLua.CheckArgsCount(L, 2);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            GameObject root = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
            obj.SetPanelRoot(root);
            // Nothing is pushed, so Lua receives no return values.
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnGetGameObjectByDic(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            string name = ToLua.CheckString(L, 2);
            GameObject result = obj.OnGetGameObjectByDic(name);
            ToLua.Push(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetGameObject(IntPtr L) {
        try {
            int count = LuaDLL.lua_gettop(L);
            // Both overloads take two arguments and are told apart by the type of the first. For
            // example, OPLogicBase.GetGameObject(go, "Btn") takes this static path, while
            // logic:GetGameObject("Btn") passes the instance first and takes the next one.
            if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(GameObject), typeof(string))) {
                // CheckTypes has already confirmed the types, so the unchecked ToObject and
                // ToString reads are enough here.
                GameObject go = (GameObject)ToLua.ToObject(L, 1);
                string name = ToLua.ToString(L, 2);
                GameObject result = OPLogicBase.GetGameObject(go, name);
                ToLua.Push(L, result);
                return 1;
            }
            if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(OPLogicBase), typeof(string))) {
                OPLogicBase obj = (OPLogicBase)ToLua.ToObject(L, 1);
                string name = ToLua.ToString(L, 2);
                GameObject result = obj.GetGameObject(name);
                ToLua.Push(L, result);
                return 1;
            }
            // This is reached when the count is not 2 or the first argument is neither a
            // GameObject nor an OPLogicBase.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: OPLogicBase.GetGameObject");
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetPanelRoot(IntPtr L) {
        try {
            // The method is static, so there is no self and the single string sits at stack index
            // 1.
            ToLua.CheckArgsCount(L, 1);
            string name = ToLua.CheckString(L, 1);
            GameObject result = OPLogicBase.GetPanelRoot(name);
            ToLua.Push(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetUILabel(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            string name = ToLua.CheckString(L, 2);
            UILabel result = obj.GetUILabel(name);
            ToLua.Push(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetUISprite(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            string name = ToLua.CheckString(L, 2);
            UISprite result = obj.GetUISprite(name);
            ToLua.Push(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetUITexture(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            string name = ToLua.CheckString(L, 2);
            UITexture result = obj.GetUITexture(name);
            ToLua.Push(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnChangeUITexture(IntPtr L) {
        try {
            // Three arguments are required: self, the name and the UITexture.
            ToLua.CheckArgsCount(L, 3);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            string name = ToLua.CheckString(L, 2);
            UITexture texture = (UITexture)ToLua.CheckUnityObject(L, 3, typeof(UITexture));
            obj.OnChangeUITexture(name, texture);
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Destroy(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 1);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            obj.Destroy();
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetPlayerAddr(IntPtr L) {
        try {
            ToLua.CheckArgsCount(L, 2);
            OPLogicBase obj = (OPLogicBase)ToLua.CheckObject(L, 1, typeof(OPLogicBase));
            // Lua numbers are doubles and the cast to uint drops the fraction, so 12.7 becomes uid
            // 12.
            uint uid = (uint)LuaDLL.luaL_checknumber(L, 2);
            string result = obj.GetPlayerAddr(uid);
            LuaDLL.lua_pushstring(L, result);
            return 1;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, null);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_m_gameObj(IntPtr L) {
        // o is declared outside the try so the catch can tell a nil instance from any other
        // failure.
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            OPLogicBase obj = (OPLogicBase)o;
            GameObject result = obj.m_gameObj;
            ToLua.Push(L, result);
            return 1;
        } catch (Exception e) {
            // If ToObject gave null, the cast succeeds and the field read throws. The Lua error
            // then says the value was nil instead of showing a NullReferenceException message.
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_gameObj on a nil value" : e.Message);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_m_gameObj(IntPtr L) {
        object o = null;
        try {
            o = ToLua.ToObject(L, 1);
            OPLogicBase obj = (OPLogicBase)o;
            // The new value comes from stack index 2, because index 1 holds the instance being
            // assigned to.
            GameObject value = (GameObject)ToLua.CheckUnityObject(L, 2, typeof(GameObject));
            obj.m_gameObj = value;
            return 0;
        } catch (Exception e) {
            return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_gameObj on a nil value" : e.Message);
        }
    }
}
