/*
 * Tests DKLuaUtil and OPLogicBase by running Lua chunks inside the started game, as its scripts
 * would. StartGame makes a fresh data folder, overwrites its Main.lua with Entry, writes the test
 * bundles and the extra manifest line, starts the game and waits until Main and the bundle manager
 * have both logged their start. Each test then calls Lua, which hands a chunk and its arguments to
 * UITest.Run through Util.CallMethod and returns the chunk's results; RunUntilLua pumps frames
 * until a Lua condition holds. Every log line is kept with its level, and Dispose resets the
 * engine loop and deletes the data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using LuaFramework;
using LuaInterface;
using SharpCompress.Compressors.LZMA;
using UnityEngine;
using Xunit;

// DKLuaUtil and OPLogicBase as the game's Lua scripts use them: each job run from a Lua chunk in the game's LuaState.
public class LuaUtilTests : IDisposable
{
    // The tests' own Lua entry: the stand-in modules the C# code calls, and UITest.Run for a test's chunk.
    const string Entry = @"
require 'Network'
require 'LoginStartCtrl'
function Main() print('Main: UI tests started') end
UITest = {}
function UITest.Run(chunk, ...) return assert(load(chunk))(...) end
";

    // Test bundles: name, asset entry, asset bytes; the UI prefab's bundle depends on the word list's.
    static readonly (string bundle, string entry, string text)[] Bundles =
    {
        ("resources+prefabs+ui+bag.ab", "Bag.prefab", ": UIWidget\nTitle: UILabel\nItems/Icon: UISprite\nItems/Photo: UITexture\nToggle: UIToggle\n"),
        ("resources+config+words.ab", "words.txt", "hello words"),
        ("resources+prefabs+models+hero+knight+prefab+knight.ab", "knight.prefab", ""),
        ("resources+materials+stone.ab", "stone.mat", ""),
        ("resources+atlas+common.ab", "common.prefab", ": UIAtlas\n"),
        ("resources+textures+sky.ab", "sky.png", ""),
    };
    /// <summary>
    /// The leading newline keeps the line off the end of the manifest's last line; it makes the bag
    /// bundle depend on the words bundle.
    /// </summary>
    const string ManifestLines = "\nresources+prefabs+ui+bag.ab: resources+config+words.ab\n";

    readonly List<string> log = new List<string>();
    /// <summary>
    /// The started game's data folder; null until StartGame, so Dispose only deletes a folder that
    /// was made.
    /// </summary>
    string data;

    public LuaUtilTests()
    {
        Application.logMessageReceived += Record;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= Record;
        EngineLoop.Reset();
        if (data != null) Directory.Delete(data, true);
    }

    void Record(string condition, string stackTrace, LogType type)
    {
        log.Add(type + ": " + condition);
    }

    // The game started as the player starts it, over stubs/data plus the tests' entry and bundles.
    void StartGame(RuntimePlatform platform = RuntimePlatform.LinuxPlayer)
    {
        // A new data folder per test; its Main.lua is overwritten with Entry before the start.
        data = Player.Startup.FreshData();
        File.WriteAllText(Path.Combine(data, "lua", "Main.lua"), Entry);
        // Bundles go into the folder named after the manifest, next to the manifest they are added
        // to.
        string bundles = Path.Combine(data, Util.GetManifestName());
        foreach (var b in Bundles)
        {
            TestGame.WriteZip(Path.Combine(bundles, b.bundle), (b.entry, Encoding.UTF8.GetBytes(b.text)));
        }
        TestGame.AppendManifest(Path.Combine(bundles, Util.GetManifestName()), ManifestLines);
        TestGame.Start(platform, data);
        // Lua calls need Main to have run and bundle loads need the manager ready, so both start
        // messages are awaited.
        Assert.True(TestGame.RunUntil(() => Logged("Main: UI tests started") && Logged("AssetBundleMgr初始化完毕")));
    }

    bool Logged(string text)
    {
        // Matches anywhere in a line, including the "Type: " prefix Record adds.
        return log.Any(line => line.Contains(text));
    }

    // Runs a Lua chunk in the game's LuaState with the given arguments (its `...`), returning its results.
    static object[] Lua(string chunk, params object[] args)
    {
        // The chunk goes first, so UITest.Run takes it as chunk and the rest as its `...`; a chunk
        // that fails to compile raises through assert.
        return Util.CallMethod("UITest", "Run", new object[] { chunk }.Concat(args).ToArray());
    }

    static void RunUntilLua(string condition)
    {
        // Lua's true comes back as a boxed bool, so true.Equals matches it and anything else, nil
        // included, means not yet.
        Assert.True(TestGame.RunUntil(() => true.Equals(Lua("return " + condition)[0])));
    }

    [Fact]
    public void OnCreateOPLogicAndOnLoadModelPutTheLoadedPrefabUnderTheUICameraAndClearAssetsKeepsIt()
    {
        StartGame();
        Lua(@"loaded = {}
              DKLuaUtil.OnCreateOPLogic('Bag', function(self, op) loaded.bag = op; loaded.self = self end, { name = 'bagView' })
              DKLuaUtil.OnLoadModel('hero', 'knight', function(self, op) loaded.knight = op end, {})");
        // Both loads are asynchronous; the wait ends once both callbacks have stored their op.
        RunUntilLua("loaded.bag ~= nil and loaded.knight ~= nil");

        // clearAssets and then one frame: the instances already placed must survive the clear.
        Lua("DKLuaUtil.clearAssets()");
        EngineLoop.RunFrame();

        object[] r = Lua("return loaded.bag.m_gameObj, loaded.knight.m_gameObj, loaded.self.name");
        GameObject camera = GameObject.FindGameObjectWithTag("UICamera");
        GameObject bag = Assert.IsType<GameObject>(r[0]);
        Assert.Equal("Bag", bag.name);
        Assert.Same(camera.transform, bag.transform.parent);
        // The UI prefab goes to the UI layer and the model to Default, though both hang under the
        // UI camera.
        Assert.Equal(LayerMask.NameToLayer("UI"), bag.layer);
        Assert.Same(bag, GameObject.Find("UI Root/Camera/Bag"));
        GameObject knight = Assert.IsType<GameObject>(r[1]);
        Assert.Equal("knight", knight.name);
        Assert.Same(camera.transform, knight.transform.parent);
        Assert.Equal(LayerMask.NameToLayer("Default"), knight.layer);
        // The self table given to OnCreateOPLogic comes back as the callback's first argument.
        Assert.Equal("bagView", r[2]);
    }

    [Fact]
    public void APanelFromItsBundleHoldsThePrefabsWidgets()
    {
        StartGame();
        Lua("DKLuaUtil.OnCreateOPLogic('Bag', function(self, op) bag = op end, {})");
        RunUntilLua("bag ~= nil");

        // Missing names give nil, and so does a wrong widget type: "Title" holds a UILabel, not a
        // UISprite.
        object[] r = Lua(@"return bag:GetUILabel('Title'), bag:GetUISprite('Icon'), bag:GetUITexture('Photo'), bag:GetGameObject('Toggle'),
                                 bag:GetUILabel('Missing') == nil, bag:GetUISprite('Title') == nil, bag:GetGameObject('Missing') == nil");
        Transform panel = GameObject.Find("UI Root/Camera/Bag").transform;
        Assert.Same(panel.Find("Title"), Assert.IsType<UILabel>(r[0]).transform);
        // The prefab's child paths became children: "Items/Icon" is Icon under Items.
        Assert.Same(panel.Find("Items/Icon"), Assert.IsType<UISprite>(r[1]).transform);
        Assert.Same(panel.Find("Items/Photo"), Assert.IsType<UITexture>(r[2]).transform);
        GameObject toggle = Assert.IsType<GameObject>(r[3]);
        Assert.Same(panel.Find("Toggle"), toggle.transform);
        Assert.All(r.Skip(4), missing => Assert.Equal(true, missing));

        // A click on the prefab's toggle (the player's `send Toggle OnClick`) flips it and runs the Lua handler.
        Lua("DKLuaUtil.AddToggleChange(bag:GetGameObject('Toggle'), function(self) toggled = self.name end, { name = 'bagView' })");
        GameObject.Find("Toggle").SendMessage("OnClick");
        // The click leaves the toggle on.
        Assert.True(toggle.GetComponent<UIToggle>().value);
        Assert.Equal("bagView", Lua("return toggled")[0]);
    }

    [Fact]
    public void LoadMaterialLoadAtlasAndAELoadCallLuaWithTheAsset()
    {
        StartGame();
        Lua(@"got = {}
              DKLuaUtil.LoadMaterial('Materials/stone', {}, function(self, m) got.material = m end)
              DKLuaUtil.LoadAtlas('Atlas/common', { name = 'atlasView' }, function(self, atlas) got.atlas = atlas; got.atlasSelf = self.name end)
              DKLuaUtil.AELoad('Textures/sky', 'Texture2D', function(t) got.texture = t end)
              DKLuaUtil.AELoad('Config/words', 'TextAsset', function(t) got.text = t end)
              DKLuaUtil.AELoad('Textures/sky', 'Sprite', function(t) got.unknown = true end)");
        // The wait leaves out got.unknown, which stays nil.
        RunUntilLua("got.material ~= nil and got.atlas ~= nil and got.texture ~= nil and got.text ~= nil");

        object[] r = Lua("return got.material, got.atlas, got.texture, got.text, got.unknown, got.atlasSelf");
        Assert.Equal("stone", Assert.IsType<Material>(r[0]).name);
        Assert.Equal(("common", "atlasView"), (Assert.IsType<UIAtlas>(r[1]).name, r[5]));
        Assert.Equal("sky", Assert.IsType<Texture2D>(r[2]).name);
        Assert.Equal("hello words", Assert.IsType<TextAsset>(r[3]).text);
        Assert.Null(r[4]);
        // The warning names the path and the type that could not be loaded.
        Assert.Contains("Warning: AELoad error:resPathTextures/sky, resTypeName:Sprite", log);
    }

    [Fact]
    public void LoadTextAssetReturnsTheAssetOfALoadedBundle()
    {
        StartGame();
        // The word list's bundle is kept once the bag's bundle, which depends on it, has loaded.
        Lua("DKLuaUtil.OnCreateOPLogic('Bag', function(self, op) bag = op end, {})");
        RunUntilLua("bag ~= nil");

        // LoadTextAsset returns at once, with no callback, from a bundle already loaded.
        TextAsset words = Assert.IsType<TextAsset>(Lua("return DKLuaUtil.LoadTextAsset('Config/words')")[0]);
        Assert.Equal("hello words", words.text);
    }

    [Fact]
    public void OPLogicBaseFindsAPanelsWidgetsAndItemsAreMadeFromIt()
    {
        StartGame();
        Transform camera = GameObject.Find("UI Root/Camera").transform;
        GameObject panel = new GameObject("Shop");
        panel.transform.parent = camera;
        GameObject title = Child(panel, "Title");
        UILabel label = title.AddComponent<UILabel>();
        UISprite sprite = Child(title, "Icon").AddComponent<UISprite>();
        UITexture texture = Child(panel, "Photo").AddComponent<UITexture>();
        GameObject item = Child(panel, "Item");
        item.transform.localPosition = new Vector3(5, 6, 0);
        item.transform.localScale = new Vector3(2, 2, 2);

        // GetUIRoot gives the UI camera's transform, under which GetPanelRoot finds "Shop".
        object[] r = Lua(@"
            local root = DKLuaUtil.GetUIRoot()
            local op = OPLogicBase.New()
            op:SetPanelRoot(OPLogicBase.GetPanelRoot('Shop'))
            local itemOp = DKLuaUtil.OnCreateItemOPLogic(op, 'Item')
            local cloneOp = DKLuaUtil.OnCreateItemOPLogicByClone(op, 'Item', 10, -20, 3)
            return root, op:GetUILabel('Title'), op:GetUISprite('Icon'), op:GetUITexture('Photo'),
                   op:GetGameObject('Item'), itemOp.m_gameObj, cloneOp.m_gameObj,
                   op:GetGameObject('Missing') == nil, op:GetUILabel('Photo') == nil, op:GetUISprite('Missing') == nil,
                   op:GetUITexture('Title') == nil, OPLogicBase.GetPanelRoot('Missing') == nil,
                   DKLuaUtil.OnCreateItemOPLogic(op, 'Missing') == nil");

        Assert.Same(camera, r[0]);
        Assert.Same(label, r[1]);
        Assert.Same(sprite, r[2]);
        Assert.Same(texture, r[3]);
        Assert.Same(item, r[4]);
        // OnCreateItemOPLogic wraps the existing child rather than a copy.
        Assert.Same(item, r[5]);
        GameObject clone = Assert.IsType<GameObject>(r[6]);
        Assert.Equal("Item3", clone.name);
        Assert.Same(panel.transform, clone.transform.parent);
        // The offsets are added to the original's position, (5 + 10, 6 - 20, 0) = (15, -14, 0),
        // and the index 3 is appended to the name.
        Assert.Equal(new Vector3(15, -14, 0), clone.transform.localPosition);
        Assert.Equal(new Vector3(2, 2, 2), clone.transform.localScale);
        // Wrong names, wrong widget types and a missing panel or item all give nil.
        Assert.All(r.Skip(7), missing => Assert.Equal(true, missing));
    }

    /// <summary>
    /// Makes a named GameObject under parent's transform.
    /// </summary>
    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    [Fact]
    public void WidgetEventsCallLuaBackUntilRemoved()
    {
        StartGame();
        GameObject button = new GameObject("Button");
        GameObject toggleObj = new GameObject("Toggle");
        UIToggle toggle = toggleObj.AddComponent<UIToggle>();
        UISlider slider = new GameObject("Slider").AddComponent<UISlider>();
        UIPopupList popup = new GameObject("Popup").AddComponent<UIPopupList>();
        UITweener tweener = new GameObject("Tween").AddComponent<UITweener>();
        UIPlayTween playTween = new GameObject("PlayTween").AddComponent<UIPlayTween>();
        Lua(@"local button, toggle, slider, popup, tweener, playTween = ...
              calls = {}
              local function count(key) return function(self, go) calls[key] = (calls[key] or 0) + 1; calls[key .. 'Self'] = self; calls[key .. 'Go'] = go end end
              local view = { name = 'view' }
              DKLuaUtil.AddClick(button, count('click'), view)
              DKLuaUtil.AddToggleChange(toggle, count('toggle'), view)
              DKLuaUtil.AddSliderChange(slider, count('slider'), view)
              DKLuaUtil.AddPopupListChange(popup, count('popup'), view)
              DKLuaUtil.AddTweenerFinish(tweener, count('tween'), view)
              DKLuaUtil.AddPlayTweenerFinish(playTween, count('play'), view)",
            button, toggleObj, slider, popup, tweener, playTween);

        button.SendMessage("OnClick");      // as NGUI's camera (or the player's `send Button OnClick`) sends it
        toggle.value = true;
        slider.value = 0.5f;
        popup.value = "second";
        tweener.Finish();
        playTween.Play(true);
        // With the play-tween handler removed, the second Play must not call Lua, so its count
        // stays at 1.
        Lua("DKLuaUtil.RemovePlayTweenerFinish(...)", playTween);
        playTween.Play(true);

        object[] r = Lua("return calls.click, calls.toggle, calls.slider, calls.popup, calls.tween, calls.play, calls.clickSelf.name, calls.clickGo");
        // Each handler ran exactly once; the Lua numbers are converted, as their boxed type can
        // differ.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, r.Take(6).Select(Convert.ToInt32));
        Assert.Equal("view", r[6]);
        // Each handler gets the GameObject it was attached to as its second argument.
        Assert.Same(button, r[7]);
    }

    [Fact]
    public void PressAndDragRotatesTheTargetWithTheMouse()
    {
        StartGame();
        GameObject area = new GameObject("DragArea");
        GameObject model = new GameObject("Model");
        Lua("local area, model = ... DKLuaUtil.PressAndDrag(area, model, function() end, {})", area, model);

        Input.SetAxis("Mouse X", 2f);
        area.SendMessage("OnDrag", new Vector2(2f, 0f));

        // A drag of 2 turns the model by -8 degrees about y, which localEulerAngles reports as
        // 352.
        Assert.Equal(360f - 8f, model.transform.localEulerAngles.y, 3);
    }

    [Fact]
    public void CreateRichUILabelFromLuaWrapsAtSpacesAndPlacesEachIconAtItsGlyphsTopLeft()
    {
        StartGame();
        // Font size 20 and spacing 2: a glyph advances 22; 100 wide holds four glyphs a line (the fourth ends at 86).
        GameObject label = new GameObject("Label");
        UILabel uiLabel = label.AddComponent<UILabel>();
        uiLabel.fontSize = 20;
        uiLabel.spacingX = 2;
        GameObject emoji = new GameObject("Emoji");
        emoji.AddComponent<UISprite>();

        object[] r = Lua("local text, label, emoji = ... return DKLuaUtil.CreateRichUILabel(text, label, 100, 0, emoji)",
            "[ff0000]ab[-][img src='a']c de[img src='b']", label, emoji);

        GameObject clone = Assert.IsType<GameObject>(r[0]);
        // Colour tags stay in the text; each [img] becomes three spaces that hold the icon's
        // place.
        Assert.Equal("[ff0000]ab[-]   c de   ", clone.GetComponent<UILabel>().text);
        // The second result, 86, is the width of a full line of four glyphs: 3 × 22 + 20.
        Assert.Equal(86, Convert.ToInt32(r[1]));
        UISprite[] icons = { clone.transform.GetChild(0).GetComponent<UISprite>(), clone.transform.GetChild(1).GetComponent<UISprite>() };
        Assert.Equal(new[] { "a", "b" }, icons.Select(i => i.spriteName));
        // Lines "ab  " / "c de" / "  ": the second icon's first space became the line break, so it starts line 3.
        Assert.Equal(new Vector3(2 * 22, 0, 0), icons[0].transform.localPosition);
        Assert.Equal(new Vector3(0, -2 * 20, 0), icons[1].transform.localPosition);
        // Each icon is sized to the font size.
        Assert.Equal((20, 20), (icons[1].width, icons[1].height));
    }

    [Fact]
    public void HtmlToUbbTurnsHtmlIntoNGUIMarkup()
    {
        StartGame();
        string html = "<font color='#ff0000'>red</font> <a href='http://127.0.0.1/x'>link</a> <b>bold</b> <u>under</u><br/>a &gt; b";

        // Colour, link, bold and underline become NGUI bracket tags, <br/> a newline and &gt; a
        // plain >.
        Assert.Equal("[ff0000]red[-] [url=http://127.0.0.1/x]link[/url] [b]bold[/b] [u]under[/u]\na > b",
            Lua("return DKLuaUtil.HtmlToUbb(...)", html)[0]);
    }

    [Fact]
    public void GetMD5GivesTheUpperCaseHexDigest()
    {
        StartGame();

        // "abc" is a well-known MD5 test input; the digest comes back in upper-case hex.
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Lua("return DKLuaUtil.GetMD5('abc')")[0]);
    }

    [Fact]
    public void DeCompressBytesGivesTheTablePropertiesOfTheServersLzmaPackage()
    {
        StartGame();
        byte[] rows = Encoding.ASCII.GetBytes("row data");
        // 28 bytes with a zero inside, so the result must be taken by length and not cut at the
        // zero.
        byte[] properties = Encoding.ASCII.GetBytes("table properties\0with a zero");
        MemoryStream plain = new MemoryStream();
        // The plain package: two 4-byte big-endian lengths (rows 8, properties 28), then the rows
        // and the properties.
        plain.Write(BigEndian(rows.Length));
        plain.Write(BigEndian(properties.Length));
        plain.Write(rows);
        plain.Write(properties);
        // The package: 5 property bytes, the plain size (8 bytes, little-endian), then the LZMA stream.
        MemoryStream package = new MemoryStream();
        MemoryStream compressed = new MemoryStream();
        byte[] coderProperties;
        // false selects plain LZMA rather than LZMA2; disposing the encoder flushes it, so
        // compressed is read only after the using.
        using (LzmaStream encoder = new LzmaStream(LzmaEncoderProperties.Default, false, compressed))
        {
            encoder.Write(plain.ToArray());
            coderProperties = encoder.Properties;
        }
        package.Write(coderProperties);
        package.Write(BitConverter.GetBytes(plain.Length));
        package.Write(compressed.ToArray());

        // Both buffers reach Lua as strings, so == compares the bytes and # counts them.
        object[] r = Lua("local package, expected = ... local got = DKLuaUtil.deCompressBytes(package) return got == expected, #got",
            new LuaByteBuffer(package.ToArray()), new LuaByteBuffer(properties));

        Assert.Equal(true, r[0]);
        Assert.Equal(properties.Length, Convert.ToInt32(r[1]));
    }

    /// <summary>
    /// Most significant byte first: 8 gives 00 00 00 08.
    /// </summary>
    static byte[] BigEndian(int value)
    {
        byte[] bytes = BitConverter.GetBytes(value);
        if (BitConverter.IsLittleEndian) Array.Reverse(bytes);
        return bytes;
    }

    [Fact]
    public void GetTimeAndGetSecTimeFollowTheServerClockAfterSyncTime()
    {
        StartGame();
        long server = 2100000000000L;
        Singleton<TimeUtil>.Instance.SyncTime(1900000000000L);
        Singleton<TimeUtil>.Instance.SyncTime(server);      // each sync moves the clock to that server time
        try
        {
            object[] r = Lua("return DKLuaUtil.GetTime(), DKLuaUtil.GetSecTime()");

            // Up to 5000 ms may pass between the sync and the read; GetSecTime is the same clock
            // in whole seconds.
            Assert.InRange(Convert.ToInt64(r[0]), server, server + 5000);
            Assert.InRange(Convert.ToInt64(r[1]), server / 1000, server / 1000 + 5);
        }
        finally
        {
            // Syncs back to the machine's clock so later tests see the real time.
            Singleton<TimeUtil>.Instance.SyncTime((long)(DateTime.UtcNow - DateTime.UnixEpoch).TotalMilliseconds);
        }
    }

    [Fact]
    public void ShowDebugOpensTheDebugPanelAndItsCloseButtonHidesIt()
    {
        StartGame();
        GameObject debug = GameObject.Find("UI Root").transform.Find("debug").gameObject;
        UITextList textList = debug.transform.Find("Chat Window").GetComponent<UITextList>();

        Lua("DKLuaUtil.showDebug()");
        // Logged while the panel is open, so it must reach the text list; the message after
        // closing must not.
        Debug.Log("while the panel is open");
        Assert.True(debug.activeSelf);
        GameObject.Find("UI Root/debug/Chat Window/Close").SendMessage("OnClick");
        Debug.Log("after it closed");

        Assert.False(debug.activeSelf);
        Assert.Contains("while the panel is open", textList.lines);
        Assert.DoesNotContain("after it closed", textList.lines);
    }

    [Fact]
    public void WebLoginCompletesOnThePagesCloseMessageAndChangeAccountLogsOutLocally()
    {
        StartGame();

        // On the default Linux platform CallInit(2) opens a web view on the login page with its
        // toolbar shown.
        Lua("DKLuaUtil.CallInit(2)");
        GameObject webViewObject = GameObject.Find("WebView");
        UniWebView webView = webViewObject.GetComponent<UniWebView>();
        Assert.Equal(AppConst.FBLoginURL, webView.url);
        Assert.True(webView.toolBarShow);
        // The page's close message with fbid=42 finishes the login: 2 is stored in both places,
        // LoginComplete gets "1|42|" and the web view component is removed.
        webViewObject.SendMessage("ReceivedMessage", "uniwebview://close?fbid=42");

        Assert.Equal(2, PlayerPrefs.GetInt("isNewPlayer"));
        Assert.Equal(2, AppConst.LoginLocalData);
        Assert.True(Logged("LoginStartCtrl.LoginComplete: 1|42|"));
        Assert.Null(webViewObject.GetComponent<UniWebView>());

        // ChangeAccount sets both stored values back to 0 and logs out on this side only.
        Lua("DKLuaUtil.ChangeAccount()");

        Assert.Equal(0, PlayerPrefs.GetInt("isNewPlayer"));
        Assert.Equal(0, AppConst.LoginLocalData);
        Assert.True(Logged("LoginStartCtrl.LogoutComplete"));
    }

    [Fact]
    public void PlatformCallsReachTheAndroidBridge()
    {
        StartGame(RuntimePlatform.Android);
        AppConst.LoginLocalData = 1;

        Lua(@"DKLuaUtil.CallInit(1)
              DKLuaUtil.CallLogin()
              DKLuaUtil.AndroidOpenURL('http://127.0.0.1/notice')
              DKLuaUtil.RestartApp()
              DKLuaUtil.ChangeAccount()");

        // The Android bridge logs each call made on the current activity; cutting this prefix
        // leaves the method name and its arguments.
        string activity = "Log: AndroidJavaObject com.unity3d.player.UnityPlayer.currentActivity.Call(";
        // One activity call per Lua line, in the order of the lines.
        Assert.Equal(new[] { "init)", "login)", "showWeb, http://127.0.0.1/notice)", "Restart)", "logout)" },
            log.Where(l => l.StartsWith(activity)).Select(l => l.Substring(activity.Length)));
    }
}
