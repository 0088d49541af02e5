/*
 * Static bridge that Lua scripts call into. It loads UI prefabs, models, materials and atlases
 * through AEResources and hands each result to a Lua function together with its Lua table. It
 * wires NGUI widget events to Lua callbacks and lays out labels with inline sprite icons. It
 * routes init, login, logout, restart and URL opening to native Android or iOS code, or to a
 * web-view login. The prefab loaders return an OPLogicBase at once and fill its GameObject inside
 * the load callback, so Lua must wait for its callback before using it. Login state is shared
 * through AppConst.LoginLocalData and the isNewPlayer preference.
 */
using UnityEngine;
using System;
using System.IO;
using System.Timers;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using LuaInterface;
using BestHTTP;
using LuaFramework;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Object = UnityEngine.Object;

namespace LuaFramework {
    public class DKLuaUtil{ 

        /// <summary>
        /// "__Internal" binds these to functions linked statically into the iOS player; they are
        /// called only on the IPhonePlayer branches below.
        /// </summary>
        [DllImport("__Internal")]
        private static extern void _Init();
        [DllImport("__Internal")]
        private static extern void _Login();
        [DllImport("__Internal")]
        private static extern void _ShowWeb(string url);
        [DllImport("__Internal")]
        private static extern void _Restart();
        [DllImport("__Internal")]
        private static extern void _Logout();

        /// <summary>
        /// Loads the prefab at "Prefabs/UI/" plus uiName and, once it arrives, lets LoadPrefab
        /// instantiate it on the "UI" layer and call luafunc with (lua, opLogicBase).
        /// </summary>
        public static OPLogicBase OnCreateOPLogic( string uiName, LuaFunction luafunc, LuaTable lua)
        {
            // Created before the load so the caller has a handle right away; m_gameObj stays null
            // until the load callback sets it.
            OPLogicBase opLogicBase = new OPLogicBase();
            AEResources.Load("Prefabs/UI/" + uiName, typeof(GameObject), (Object prefab) =>
            {
                LoadPrefab(uiName, prefab as GameObject, opLogicBase, lua, luafunc, "UI");
            }
            , AssetBundleTaskPriority.High);
            // Returned before the prefab exists, because the instance is made inside the
            // AEResources callback.
            return opLogicBase;
        }

        /// <summary>
        /// Same flow as OnCreateOPLogic for a model prefab, with the instance placed on the
        /// "Default" layer instead of "UI".
        /// </summary>
        public static OPLogicBase OnLoadModel(string url, string modelName, LuaFunction luafunc, LuaTable lua)
        {
            Debug.Log("开始加载！"+ modelName);
            OPLogicBase opLogicBase = new OPLogicBase();
            // Path layout, e.g. url "hero", modelName "knight" gives
            // "Prefabs/Models/hero/knight/prefab/knight".
            AEResources.Load("Prefabs/Models/" + url + "/" + modelName + "/prefab/" + modelName, typeof(GameObject), (Object prefab) =>
            {
                LoadPrefab(modelName, prefab as GameObject, opLogicBase, lua, luafunc, "Default");
            }
            , AssetBundleTaskPriority.High);
            return opLogicBase;
        }

        /// <summary>
        /// Static render texture handed to Lua by LoadRenderTexture; it stays null unless other
        /// code assigns it.
        /// </summary>
        public static RenderTexture tt = null;

        //加载Item
        private static void LoadPrefab(string uiName, GameObject prefabObj, OPLogicBase opLogicBase, LuaTable luaTable, LuaFunction luaFunc, string layer = "UI")
        {
            //生成这个Object
            if (opLogicBase.m_gameObj == null)
            {
                // An instance is made only while the handle has no GameObject, so a handle that
                // already holds one keeps it and no second copy is created.
                GameObject go = GameObject.Instantiate(prefabObj);
                go.name = uiName;
                // The parent is the object tagged "UICamera". If no such object exists, the new
                // instance stays at the scene root, m_gameObj stays null, and the Lua function
                // below is still called.
                GameObject uiRoot = GameObject.FindGameObjectWithTag("UICamera");
                if (uiRoot != null)
                {
                    // localScale is reset after reparenting because setting transform.parent keeps
                    // the world scale.
                    go.transform.parent = uiRoot.transform;
                    go.transform.localScale = Vector3.one;
                    // NameToLayer returns -1 for an unknown layer name, so the layer argument must
                    // name a layer defined in the project.
                    go.layer = LayerMask.NameToLayer(layer);
                    opLogicBase.m_gameObj = go;
                }
            }

            //找到Lua的加载函数
            luaFunc.Call(luaTable, opLogicBase);
        }

        /// <summary>
        /// Loads a Material and passes it to luaFunc as (luaTable, material); the cast gives null
        /// if the loaded object is not a Material.
        /// </summary>
        public static void LoadMaterial(string url, LuaTable luaTable, LuaFunction luaFunc)
        {
            AEResources.Load(url, typeof(Material), (Object prefab) =>
            {
                Material material = prefab as Material;
                luaFunc.Call(luaTable, material);
            }
            , AssetBundleTaskPriority.High);
        }

        /// <summary>
        /// Loads a GameObject asset and passes its UIAtlas component, not the GameObject, to
        /// luaFunc.
        /// </summary>
        public static void LoadAtlas(string url, LuaTable luaTable, LuaFunction luaFunc)
        {
            AEResources.Load(url, typeof(GameObject), (Object prefab) =>
            {
                //UIAtlas
                GameObject go = prefab as GameObject;
                UIAtlas atlas = go.GetComponent<UIAtlas>();
                luaFunc.Call(luaTable, atlas);
            }
            , AssetBundleTaskPriority.High);
        }

        /// <summary>
        /// url is not used: the callback receives the shared static tt as it stands at call time.
        /// </summary>
        public static void LoadRenderTexture(string url, LuaTable luaTable, LuaFunction luaFunc)
        {
            luaFunc.Call(luaTable, tt);
        }

        /// <summary>
        /// Callback form that takes its context from an object array. The slots are: 0 the instance
        /// name, 1 the LuaFunction, 2 the OPLogicBase and 3 the LuaTable.
        /// </summary>
        private static void LoadPrefabDone(object original, object[] args)
        {
            OPLogicBase OPLogic = args[2] as OPLogicBase;
            LuaTable luaTable = args[3] as LuaTable;

            //创建
            if (OPLogic.m_gameObj == null)
            {
                GameObject go = GameObject.Instantiate(original as GameObject);
                go.name = args[0] as string;


                // Unlike LoadPrefab, this parents under the "Camera" child of "UI Root" and also
                // centres the instance at local position zero.
                GameObject uiRoot = GameObject.Find("UI Root");
                if (uiRoot != null)
                {
                    Transform parent = uiRoot.transform.FindChild("Camera").transform;
                    go.transform.parent = parent;
                    OPLogic.m_gameObj = go;
                    go.layer = LayerMask.NameToLayer("UI");
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                }
            }

            //找到Lua的函数
            LuaFunction luaFunc = args[1] as LuaFunction;
            luaFunc.Call(luaTable, OPLogic);
        }

        /// <summary>
        /// Returns the "Camera" child of the "UI Root" object, which is the same parent
        /// LoadPrefabDone uses, or null when "UI Root" is absent.
        /// </summary>
        public static Transform GetUIRoot()
        {
            GameObject uiRoot = GameObject.Find("UI Root");
            if (uiRoot != null)
            {
                return uiRoot.transform.FindChild("Camera").transform;
            }
            return null;
        }

        //根据名字创建Item
        public static OPLogicBase OnCreateItemOPLogic(OPLogicBase opPanel, string itemName)
        {
            // Stays null when the panel has no GameObject or holds no descendant named itemName,
            // and the caller gets null in both cases.
            OPLogicBase opLogic = null;

            if (opPanel.m_gameObj != null)
            {
                GameObject obj = opPanel.GetGameObject(itemName);
                if (obj != null)
                {
                    // The constructor first searches "UI Root" for itemName; the next line
                    // replaces that result with the object found under this panel.
                    opLogic = new OPLogicBase(itemName);
                    opLogic.m_gameObj = obj;
                }
            }
            return opLogic;
        }

        //克隆item
        public static OPLogicBase OnCreateItemOPLogicByClone(OPLogicBase opPanel, string itemName,
            float xOffset, float yOffset, int index)
        {
            // Looks up itemName under the panel and instantiates a copy next to it: same parent,
            // scale and rotation, shifted by the offsets. The template itself is left unchanged.
            Debug.LogWarning("OnCreateItemOPLogicByClone!!" + opPanel);
            Debug.LogWarning("OnCreateItemOPLogicByClone!!"  + opPanel.m_gameObj);
            OPLogicBase opLogic = null;

            if (opPanel.m_gameObj != null)
            {
                GameObject obj = opPanel.GetGameObject(itemName);
                if (obj != null)
                {
                    opLogic = new OPLogicBase(itemName);

                    //克隆对象
                    opLogic.m_gameObj = UnityEngine.Object.Instantiate(obj);
                    // A template "Item" cloned with index 3 is named "Item3", so each clone keeps
                    // a distinct name for later lookups.
                    opLogic.m_gameObj.name = obj.name + index.ToString();
                    opLogic.m_gameObj.transform.parent = obj.transform.parent;
                    opLogic.m_gameObj.transform.localScale = obj.transform.localScale;
                    // The offset is added to the template's position, not to the previous clone's.
                    // For a template at (0,-40) and yOffset -80 the clone sits at (0,-120), so
                    // callers pass index times the spacing to build a list.
                    opLogic.m_gameObj.transform.localPosition = obj.transform.localPosition +
                        new Vector3(xOffset, yOffset, 0);
                    opLogic.m_gameObj.transform.localEulerAngles = obj.transform.localEulerAngles;
                }
            }

            return opLogic;
        }

        /// <summary>
        /// Maps a type name to a Unity type, loads resPath as that type and calls luafunc with the
        /// loaded object alone, without a Lua table.
        /// </summary>
        public static void AELoad(string resPath, string resTypeName, LuaFunction luafunc)
        {
            Type resType;
            if (resTypeName == "Texture2D")
            {
                resType = typeof(Texture2D);
            }
            else if (resTypeName == "TextAsset")
            {
                resType = typeof(TextAsset);
            }
            else if (resTypeName == "GameObject")
            {
                resType = typeof(GameObject);
            }
            else if (resTypeName == "Material")
            {
                resType = typeof(Material);
            }
            else if (resTypeName == "AudioClip")
            {
                resType = typeof(AudioClip);
            }
            else
            {
                // Only the five names above are accepted. Any other name logs a warning and
                // returns, and luafunc is never called.
                Debug.LogWarningFormat("AELoad error:resPath{0}, resTypeName:{1}", resPath, resTypeName);
                return;
            }

            AEResources.Load(resPath, resType, (Object obj) =>
            {
                luafunc.Call(obj);
            }
            , AssetBundleTaskPriority.High);
        }

        //设置点击回调
        public static void AddClick(GameObject go, LuaFunction luafunc, LuaTable lua)
        {
            // A null target or callback makes this a no-op, so Lua may pass optional widgets
            // without a check.
            if (go == null || luafunc == null)
            {
                return;
            }
            // Assignment replaces any earlier click handler on this object. The handler passes the
            // captured go, not the event's argument, as the Lua function's second argument.
            UIEventListener.Get(go).onClick = delegate (GameObject o)
            {
                luafunc.Call(lua, go);
            };
        }
        //按下，旋转摄像机
        public static void PressAndDrag(GameObject dragTarget, GameObject rotTarget, LuaFunction luafunc, LuaTable lua)
        {
            if (dragTarget == null || luafunc == null)
            {
                return;
            }
            // Held outside the delegate so they persist between drag events; only axisX affects
            // the result.
            float axisX = 0;
            float axisY = 0;
            float cXY = 0;
            UIEventListener.Get(dragTarget).onDrag = delegate (GameObject o, Vector2 delta)
            {
                // Reads the mouse axes, not the NGUI drag delta. Moving right gives a positive
                // Mouse X, so the value is negated.
                axisX = -Input.GetAxis("Mouse X");
                axisY = Input.GetAxis("Mouse Y");
                cXY = Mathf.Sqrt(axisX * axisX + axisY * axisY);
                if (cXY == 0)
                {
                    cXY = 5;
                }
                // Turns only about the Y axis, by four times the axis value; for example, Mouse X
                // 0.5 yields a rotation of -2 degrees.
                rotTarget.transform.Rotate(new Vector3(0, axisX*4, 0));
            };
        }
        
        //设置进度条进度变化
        public static void AddSliderChange(UISlider slider, LuaFunction luafunc, LuaTable lua)
        {
            if (slider == null || luafunc == null)
            {
                return;
            }
            // EventDelegate.Add appends, so calling this twice for one slider makes the Lua
            // function run twice on each change.
            EventDelegate.Add(slider.onChange, () =>
            {
                luafunc.Call(lua);
            });
        }

        //Toggle变化
        public static void AddToggleChange(GameObject go, LuaFunction luafunc, LuaTable lua)
        {
            if (go == null || luafunc == null)
            {
                return;
            }
            // The UIToggle must be on go itself; the null checks above do not cover a missing
            // component.
            UIToggle toggle = go.GetComponent<UIToggle>();
            EventDelegate.Add(toggle.onChange, () =>
            {
                luafunc.Call(lua);
            });
        }

        //下拉列表变化
        public static void AddPopupListChange(UIPopupList popupList, LuaFunction luafunc, LuaTable lua)
        {
            if (popupList == null || luafunc == null)
            {
                return;
            }
            // Appends a handler; the Lua function gets only its table, and reads the selection
            // from the list itself.
            EventDelegate.Add(popupList.onChange, () =>
            {
                luafunc.Call(lua);
            });
        }

        //动画结束回调
        public static void AddTweenerFinish(UITweener tweener, LuaFunction luafunc, LuaTable lua)
        {
            if (tweener == null || luafunc == null)
            {
                return;
            }
            // Runs each time the tweener finishes. Handlers added here stay until removed from
            // onFinished.
            EventDelegate.Add(tweener.onFinished, () =>
            {
                luafunc.Call(lua);
            });
        }

        //NGUI工具
        public static void AddPlayTweenerFinish(UIPlayTween tweener, LuaFunction luafunc, LuaTable lua) {
            if (tweener == null || luafunc == null)
            {
                return;
            }
            // Appends to the UIPlayTween's finish list; RemovePlayTweenerFinish is the counterpart
            // that empties it.
            EventDelegate.Add(tweener.onFinished, () =>{
                luafunc.Call(lua);
            });
        }

        /// <summary>
        /// Empties the whole onFinished list, including handlers that were not added through
        /// AddPlayTweenerFinish.
        /// </summary>
        public static void RemovePlayTweenerFinish(UIPlayTween tweener)
        {
            if (tweener == null)
            {
                return;
            }
            // Removes index 0 until the count is zero, so the list shrinks on each step and the
            // loop cannot skip entries.
            while (tweener.onFinished.Count > 0) {
                EventDelegate.Remove(tweener.onFinished, tweener.onFinished[0]);
            }
        }

        //时间
        public static long GetTime()
        {
            // Both time getters only forward to the TimeUtil singleton; the unit of each comes
            // from TimeUtil.
            return Singleton<TimeUtil>.Instance.GetTime();
        }

        public static int GetSecTime()
        {
            return Singleton<TimeUtil>.Instance.GetTimeSec();
        }

        /// <summary>
        /// Returns whatever the load callback stored in the local tt by the time AEResources.Load
        /// returns, which is null if the callback has not run yet.
        /// </summary>
        public static TextAsset LoadTextAsset( string path)
        {
            TextAsset tt = null;
            AEResources.Load(path,typeof(TextAsset), (Object prefab) =>
            {
                 tt = prefab as TextAsset;
            }
            , AssetBundleTaskPriority.High);
            return tt;
        }

        public static void OpenWindow(string winName)
        {
        }

        /// <summary>
        /// Clones iLabel and replaces each [img ...] tag in text with three spaces. It wraps the
        /// text at labelWidth to find where those spaces print and places one emojiIcon sprite over
        /// each. The printed width goes to finalLabelWidth.
        /// </summary>
        public static GameObject CreateRichUILabel(string text, GameObject iLabel, int labelWidth, out int finalLabelWidth, GameObject emojiIcon)
        {
            GameObject clone = GameObject.Instantiate(iLabel);
            UILabel label = clone.GetComponent<UILabel>();
            // The width is set before UpdateNGUIText so the wrap and measure calls below use
            // labelWidth.
            label.width = labelWidth;
            float spacingX = label.spacingX;

            List<string> iconNameList = new List<string>();
            List<int> offsetIndexList = new List<int>();
            StringBuilder sb = new StringBuilder();

            int i = 0;
            while (i < text.Length)
            {
                char ch = text[i];
                bool isIcon = false;
                string iconName = string.Empty;

                // Only a '[' can start a tag. Other characters fall through to the else branch and
                // are copied one by one.
                if (ch == '[')
                {
                    int indexStart = i;
                    // ParseSymbol advances i past a recognised NGUI markup symbol such as a colour
                    // or [b] and returns true; that markup is kept in the text unchanged.
                    bool parseRet = NGUIText.ParseSymbol(text, ref i);
                    if (parseRet == true)
                    {
                        sb.Append(text.Substring(indexStart, i - indexStart));
                        continue;
                    }
                    else
                    {
                        string smallText = text.Substring(i);
                        // Tried only when NGUI does not know the tag. It must begin at i with
                        // "[img" and run to a ']' with no '[' in between, matched in any letter
                        // case.
                        Match matchImg = Regex.Match(smallText, @"^\[img[^[]+\]", RegexOptions.IgnoreCase);
                        if (matchImg.Success == true)
                        {
                            // Example: for "Hi[img src='smile']!", i jumps past the 17-character
                            // tag and lands on "!".
                            i += matchImg.Value.Length;

                            // Takes the quoted src value, e.g. "src='smile'" becomes "smile". A
                            // tag without src yields an empty icon name.
                            Match matchSrc = Regex.Match(matchImg.Value, @"src='[^']+'", RegexOptions.IgnoreCase);
                            iconName = matchSrc.Value;
                            iconName = iconName.Replace("'", string.Empty);
                            iconName = iconName.Replace("src=", string.Empty);
                            isIcon = true;
                        }
                    }
                }

                if (isIcon == true)
                {
                    iconNameList.Add(iconName);
                    // Records where the placeholder starts in the rebuilt text. In the example it
                    // is 2, right after "Hi", which gives "Hi   !".
                    offsetIndexList.Add(sb.Length);

                    // replace tag.
                    string tag = "   ";
                    sb.Append(tag);
                }
                else
                {
                    // i is advanced here only for plain characters, because the icon branch has
                    // already moved i past its whole tag.
                    ++i;
                    sb.Append(ch);
                }
            }

            BetterList<Vector3> verts = new BetterList<Vector3>();
            BetterList<int> indices = new BetterList<int>();
            text = sb.ToString();
            // The text is cleared before UpdateNGUIText so the static NGUIText settings come from
            // the label's font and width, not from old content.
            label.text = string.Empty;
            label.UpdateNGUIText();

            // A very large height keeps WrapText from cutting off lines, so every icon placeholder
            // gets a printed position.
            NGUIText.rectHeight = 1000000;
            NGUIText.regionHeight = 1000000;
            // Wraps the rebuilt text at the label width. The out argument replaces text with the
            // wrapped version, which the position and size calls then measure.
            bool success = NGUIText.WrapText(text, out text, true);
            // Fills verts with two corners per printed character and indices with each character's
            // position in the text. This is what lets an icon's text offset be mapped to screen
            // space.
            NGUIText.PrintExactCharacterPositions(text, verts, indices);
            Vector2 finalLabelSize = NGUIText.CalculatePrintedSize(text);
            // The width of the widest printed line, truncated to whole units, which can be
            // narrower than labelWidth.
            finalLabelWidth = (int)finalLabelSize.x;

            for (int n = 0; n < iconNameList.Count; ++n)
            {
                // verts hold printed characters only (no markup, no line breaks): find the icon's first one by its index
                int charNum = 0;
                // Relies on a printed character at or after the icon's offset. The three
                // placeholder spaces provide it as long as they appear among the printed
                // characters.
                while (indices[charNum] < offsetIndexList[n])
                {
                    charNum++;
                }

                // verts holds a (top-left, bottom-right) pair per character, so character k uses
                // entries 2k and 2k+1.
                Vector3 topLeft = verts[charNum * 2];
                Vector3 bottomRight = verts[charNum * 2 + 1];
                // Combines the left edge of the placeholder with its bottom edge as the sprite's
                // anchor point in label space.
                Vector3 pos = new Vector3(topLeft.x, bottomRight.y);

                // The icon is square at the label's font size and is parented to the clone, so it
                // moves with the label.
                DKLuaUtil.ParseEmoji(iconNameList[n], clone, pos.x, pos.y, label.fontSize, emojiIcon);
            }

            // Set to the unwrapped rebuilt text; the label does its own wrapping at its width.
            label.text = sb.ToString();
            return clone;
        }

        /// <summary>
        /// Does nothing when emojiIcon is null. Otherwise it instantiates and activates a copy,
        /// names it "icon", and puts the sprite at the given local position under goLabel.
        /// </summary>
        private static void ParseEmoji(string iconName, GameObject goLabel, float posX, float posY, int imgSize, GameObject emojiIcon)
        {
            if (emojiIcon != null)
            {
                Vector3 pos = new Vector3(posX, posY, 0);
                GameObject obj = UnityEngine.Object.Instantiate(emojiIcon);
                obj.SetActive(true);
                UISprite sprite = obj.GetComponent<UISprite>();
                // Setting the sprite's name renames its GameObject, since a component's name is
                // its GameObject's name.
                sprite.name = "icon";
                sprite.depth = 10;
                // The TopLeft pivot makes pos the sprite's top-left corner. Depth 10 draws it over
                // label content at lower depths.
                sprite.pivot = UIWidget.Pivot.TopLeft;
                sprite.spriteName = iconName;
                sprite.transform.parent = goLabel.gameObject.transform;
                sprite.transform.localPosition = pos;
                sprite.width = imgSize;
                sprite.height = imgSize;
            }
        }

        /// <summary>
        /// Type 1 starts the native SDK through the Android activity's "init" method or the iOS
        /// _Init. Other platforms do nothing. Any other type opens the full-screen web login page
        /// instead.
        /// </summary>
        public static void CallInit(int mtype)
        {
            Debug.Log("DO Init" + mtype);
            if (mtype == 1)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                    {
                        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                        {
                            Debug.Log("DO Init in ");
                            jo.Call("init");
                        }
                    }
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    _Init();
                }
                else
                {
                }
            }
            else
            {
                _webView = CreateWebView();
                _webView.url = AppConst.FBLoginURL;
                int screenHeight = UniWebViewHelper.screenHeight;
                // Zero insets fill the screen, and OnReceivedMessage receives the page's messages
                // until it reports "close".
                _webView.insets = new UniWebViewEdgeInsets(0, 0, 0, 0);
                _webView.OnReceivedMessage += OnReceivedMessage;
                _webView.Load();
                _webView.Show(false, UniWebViewTransitionEdge.None, 0.4f);
            }
        }
        /// <summary>
        /// Holds the open login web view so it stays referenced; OnReceivedMessage clears it when
        /// the page closes.
        /// </summary>
        private static UniWebView _webView;
        /// <summary>
        /// Reuses an existing "WebView" GameObject but adds a new UniWebView component on every
        /// call.
        /// </summary>
        public static UniWebView CreateWebView()
        {
            GameObject webViewGameObject = GameObject.Find("WebView");
            if (webViewGameObject == null)
            {
                webViewGameObject = new GameObject("WebView");
            }
            UniWebView webView = webViewGameObject.AddComponent<UniWebView>();
            webView.toolBarShow = true;
            return webView;
        }

        public static void OnReceivedMessage(UniWebView webView, UniWebViewMessage message)
        {
            // Only the "close" path is handled; any other message from the page is ignored.
            if (message.path == "close")
            {
                Debug.Log("FB LoginBack" + message.args["fbid"]);
                // Value 2 marks a web login. ChangeAccount checks this value and then signs out
                // locally instead of through the native SDK.
                AppConst.LoginLocalData = 2;
                PlayerPrefs.SetInt("isNewPlayer", 2);
                // Sends LoginComplete to the Lua LoginStartCtrl as one '|'-joined string: a
                // leading "1", the fbid from the page, then fixed trailing fields.
                Util.CallMethod("LoginStartCtrl", "LoginComplete", "1"+ "|" +message.args["fbid"] + "|"+"123456|LOGIN_KEY_PLACEHOLDER");
                // Destroys only the UniWebView component; the "WebView" GameObject remains and
                // CreateWebView reuses it.
                UnityEngine.Object.Destroy(webView);
                _webView = null;
            }
        }

        /// <summary>
        /// Asks the native SDK to log in through the activity's "login" method or the iOS _Login;
        /// other platforms do nothing.
        /// </summary>
        public static void CallLogin()
        {
            Debug.Log("DO Login");
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        Debug.Log("DO Login in");
                        jo.Call("login");
                    }
                }
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                    _Login();
            }
            else
            {

            }
        }

        /// <summary>
        /// Opens url in the native web view on Android or iOS. Elsewhere the call only logs the
        /// URL.
        /// </summary>
        public static void AndroidOpenURL(string url)
        {
            Debug.Log("open url:" + url);
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        jo.Call("showWeb", url);
                    }
                }
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                    _ShowWeb(url);
            }
            else
            {

            }
        }

        /// <summary>
        /// Asks the native side to restart the app; the Android method name is "Restart" with a
        /// capital R, and other platforms do nothing.
        /// </summary>
        public static void RestartApp()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        jo.Call("Restart");
                    }
                }
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                _Restart();
            }
            else
            {

            }
        }

        public static void ChangeAccount()
        {
            // Value 1 means a native SDK login, so logout goes to native code. Any other value
            // resets the local state and informs Lua at once.
            if (AppConst.LoginLocalData == 1)
            {
                if (Application.platform == RuntimePlatform.Android)
                {
                    using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                    {
                        using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                        {
                            jo.Call("logout");
                        }
                    }
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    _Logout();
                }
                else
                {

                }
            }
            else
            {
                // Mirrors what OnReceivedMessage set on login: the preference and LoginLocalData
                // go back to 0 before Lua's LogoutComplete runs.
                PlayerPrefs.SetInt("isNewPlayer", 0);
                AppConst.LoginLocalData = 0;
                Util.CallMethod("LoginStartCtrl", "LogoutComplete");
            }    
        }

        /// <summary>
        /// Returns the MD5 of msg as 32 uppercase hex digits, two per hash byte through "X2".
        /// </summary>
        public static string GetMD5(string msg)
        {
            MD5 md5 = MD5.Create();
            // ASCII encoding turns each non-ASCII character into '?', so strings that differ only
            // in such characters give the same hash.
            byte[] array = System.Text.Encoding.ASCII.GetBytes(msg);
            byte[] hashValue = md5.ComputeHash(array);
            StringBuilder sBuild = new StringBuilder();
            for (int i = 0; i < hashValue.Length; i++)
            {
                sBuild.Append(hashValue[i].ToString("X2"));
            }
            return sBuild.ToString();
        }

        //解压拿到的服务器压缩包
        public static LuaByteBuffer deCompressBytes(byte[] sourceByte)
        {
            MemoryStream newInStream = new MemoryStream(sourceByte);
            MemoryStream newOutStream = new MemoryStream();

            SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
            //决码部分
            byte[] lzmaProperties = new byte[5];
            // The input layout is 5 bytes of LZMA properties, an 8-byte uncompressed size and then
            // the compressed stream; reading these leaves the stream at the compressed data.
            newInStream.Read(lzmaProperties, 0, 5);

            byte[] outSizeBytes = new byte[8];
            newInStream.Read(outSizeBytes, 0, 8);
            // The size field is little-endian, so it is reversed only on a big-endian machine
            // before BitConverter reads it.
            FormatEndian(outSizeBytes, true);
            long outSize = BitConverter.ToInt64(outSizeBytes, 0);

            // The LZMA decoder reads its properties from the leading bytes of the array, which are
            // the same five bytes read above.
            decoder.SetDecoderProperties(sourceByte);
            // outSize tells the decoder how many bytes to produce.
            decoder.Code(newInStream, newOutStream, newInStream.Length, outSize, null);

            //还原数据
            newOutStream.Position = 0;

            //数据长度
            byte[] dataLengthBytes = new byte[4];
            // The decompressed layout is a 4-byte data length, a 4-byte table-properties length,
            // the data bytes and then the table-properties bytes.
            newOutStream.Read(dataLengthBytes, 0, 4);
            // false means the length is stored big-endian. Bytes 00 00 00 10 are reversed on a
            // little-endian machine and read as 16.
            FormatEndian(dataLengthBytes, false);
            int dataLength = BitConverter.ToInt32(dataLengthBytes, 0);

            //表属性长度
            byte[] tablePropertiesLengthBytes = new byte[4];
            newOutStream.Read(tablePropertiesLengthBytes, 0, 4);
            FormatEndian(tablePropertiesLengthBytes, false);
            int tablePropertiesLength = BitConverter.ToInt32(tablePropertiesLengthBytes, 0);

            //数据字节流
            byte[] data = new byte[dataLength];
            // Reading the data block advances the stream, so the next read starts at the table
            // properties.
            newOutStream.Read(data, 0, dataLength);

            //表的属性
            byte[] tableProperties = new byte[tablePropertiesLength];
            newOutStream.Read(tableProperties, 0, tablePropertiesLength);

            newOutStream.Close();
            newInStream.Close();
            // The Lua byte buffer holds only the table-properties block.
            return new LuaByteBuffer(tableProperties);
        }

        /// <summary>
        /// Reverses bytes in place when their stored order, little-endian if isLittle is true,
        /// differs from this machine's order, so BitConverter reads them correctly.
        /// </summary>
        private static void FormatEndian(byte[] bytes, bool isLittle)
        {
            if (isLittle != BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
        }

        //打开调试面板
        public static void showDebug()
        {
            // Shows the "debug" child of "UI Root" and wires its "Chat Window/Close" button to
            // hide it again. Each call reassigns that click handler.
            GameObject uiRoot = GameObject.Find("UI Root");
            Transform debug = uiRoot.transform.Find("debug");
            if (debug != null)
            {
                debug.gameObject.SetActive(true);
                Transform close = debug.Find("Chat Window/Close");
                UIEventListener.Get(close.gameObject).onClick = delegate (GameObject o)
                {
                    debug.gameObject.SetActive(false);
                };
            }
        }

        //游戏内还原资源
        public static void clearAssets()
        {
            // Unloads assets no longer referenced by the scene, then runs a managed garbage
            // collection.
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }

        /// <summary>
        /// Converts a few HTML tags into NGUI-style bracket markup with regular expressions; all
        /// other text and tags pass through as they are.
        /// </summary>
        public static string HtmlToUbb(string html)
        {
            string ubb = html;
            // For example, <font color='#ff0000'>Hi</font> becomes [ff0000]Hi[-]. The quotes and
            // '#' before the colour are skipped, and the tag's content is matched lazily up to the
            // first </font>.
            ubb = System.Text.RegularExpressions.Regex.Replace(ubb, @"<font[^>]*color[\s]*=[\s]*['""\s#]*([^\s'""]*)[^>]*>(.+?)<\/font>", "[$1]$2[-]");
            // <a href="x">t</a> becomes [url=x]t[/url], keeping only the href value.
            ubb = System.Text.RegularExpressions.Regex.Replace(ubb, @"<a[^>]*href=['""\s]*([^\s'""]*)[^>]*>(.+?)<\/a>", "[url=$1]$2[/url]");
            ubb = System.Text.RegularExpressions.Regex.Replace(ubb, @"<(u|b)>", "[$1]");
            ubb = System.Text.RegularExpressions.Regex.Replace(ubb, @"<\/(u|b)>", "[/$1]");
            // Any <br> form, including <br/>, becomes a newline, and &gt; then becomes '>'. No
            // other HTML entities are decoded.
            ubb = System.Text.RegularExpressions.Regex.Replace(ubb, @"<br[^>]*>", "\n");
            ubb = System.Text.RegularExpressions.Regex.Replace(ubb, @"&gt;", ">");
            return ubb;
        }
    }
}
