// J18, the UC SDK sample screen, and the tip keys of J19 through the host; the other small parts of
// J19 in-process, called as their callers or the engine call them; the order signature and the image cache.
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using MonoNet;
using TorvaTor.Network;
using TorvaTor.Resource;
using TorvaTor.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Tests of small game parts. Some run through a host process driven by Proc, typing commands and
/// reading its output. The others run in-process and advance the engine with EngineHost.Step.
/// </summary>
public class SmallPartsTests
{
    /// <summary>
    /// Each step is 1/60 s of game time, so 30 frames advance the clock by 0.5 s.
    /// </summary>
    static void Frames(int count) { for (int i = 0; i < count; i++) EngineHost.Step(1 / 60f); }

    /// <summary>
    /// Steps at most 300 frames (5 s of game time) and sleeps 5 ms between them, so work finishing
    /// in real time, such as a download, can land. It never fails by itself; the caller's
    /// assertions report a timeout.
    /// </summary>
    static void FramesUntil(Func<bool> done) { for (int i = 0; i < 300 && !done(); i++) { EngineHost.Step(1 / 60f); Thread.Sleep(5); } }

    // The console while act runs and until expect is written (a socket thread may write it).
    static string Log(Action act, string expect)
    {
        // The writer is wrapped in TextWriter.Synchronized because a socket thread may write to it
        // while the test thread reads it.
        var log = new StringWriter();
        TextWriter old = Console.Out;
        Console.SetOut(TextWriter.Synchronized(log));
        try
        {
            act();
            // Polls for up to 200 × 10 ms = 2 s. The capture is returned even when expect never
            // appeared, so the caller's assertion shows what was logged.
            for (int i = 0; i < 200 && !log.ToString().Contains(expect); i++) Thread.Sleep(10);
            return log.ToString();
        }
        finally { Console.SetOut(old); }
    }

    /// <summary>
    /// Starts the host on the sample scene, with fresh ports and so a fresh data folder.
    /// </summary>
    [Fact]
    public void J18_UCSampleScreenRunsEveryButtonThroughTheSdk()
    {
        using Proc host = Proc.Host(Proc.FreePort(), Proc.FreePort(), "--scene UCSample");
        // Both toggles are switched before the init click, so the init log already shows debug
        // mode on and portrait orientation.
        host.Type("wait 0.5", "toggle Canvas/debugCheckox", "toggle Canvas/orientationCheckBox", "click Canvas/ClickInitSdk");
        // Each WaitFor starts where the previous match ended, so the log lines must appear in this
        // order.
        int at = host.WaitFor("initSDK debugMode=True");
        at = host.WaitFor("Orientation=PORTRAIT", at);   // as the switch chose
        at = host.WaitFor("UCGameSdk: login", at);   // init answered: the callback logs in
        at = host.WaitFor("账号登录成功", at);
        host.Type("click Canvas/ClickLogout");
        at = host.WaitFor("账号退出成功", at);
        host.Type("click Canvas/ClickPHay");
        at = host.WaitFor("用户取消支付：订单信息", at);
        // The rest of the cancel line is an order string of key=value pairs joined by '&'.
        // Splitting on the first '=' only keeps any '=' inside a value.
        string line = host.Output.Substring(at, host.Output.IndexOf('\n', at) - at).Trim();
        var order = new SDKParams();
        foreach (string pair in line.Split('&')) order.Add(pair.Split('=', 2)[0], pair.Split('=', 2)[1]);
        // The sign printed in the order must equal a signature recomputed from the same pairs with
        // the configured api key.
        Assert.Equal(Utils.sign(order, UCConfig.apiKey), order["sign"]);
        host.Type("click Canvas/ClickSumitRole", "click Canvas/ClickShowPage");
        at = host.WaitFor("submitRoleData roleId=角色ID", at);
        at = host.WaitFor("打开指定页面回调：action=showPage&business=bindPhone", at);
        // The message label collects the text written by the debug and orientation toggles earlier
        // in the run.
        string screen = host.Screen("Canvas/MsgText");
        Assert.Contains("ClickDebug debugMode:True", screen);
        Assert.Contains("ClickOrientation orientation:竖屏", screen);
        host.Type("click Canvas/ClickExitSdk");
        host.WaitFor("退出游戏成功", at);
    }

    [Fact]
    public void OrderSignatureIsMd5OfSortedPairsWithoutSignFieldsThenKey()
    {
        // sign and signType are left out of the signature, and so is the null accountId. The long
        // 7 is written as "7". The rest are sorted by key (amount, cpOrderId, notifyUrl), joined
        // with no separator, and then the key is appended.
        var order = new SDKParams { ["notifyUrl"] = "http://a", ["amount"] = "0.01", ["sign"] = "x", ["signType"] = "MD5", ["accountId"] = null, ["cpOrderId"] = 7L };
        // The expected value is the lowercase hex MD5 of the UTF-8 bytes of that string.
        string expected = Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes("amount=0.01cpOrderId=7notifyUrl=http://aKEY")));
        Assert.Equal(expected, Utils.sign(order, "KEY"));
    }

    // Test's keys fill the tip with their yes and no buttons; the tip is opened by a mistake the login checks.
    [Fact]
    public void J19_KeysAAndBOpenTheTipWithTheirYesNoButtons()
    {
        using Proc server = Proc.Server(out int port);
        using Proc host = Proc.Host(port, Proc.FreePort());
        // Keys are sent only once the host is connected; the wait of 2 s lets the login checks
        // open the tip.
        host.WaitFor("connected");
        host.Type("wait 2", "key A", "wait 0.2");
        string tip = host.Screen("Canvas/PanelTip(Clone)");
        Assert.Contains("tipContent text=\"testetsteee\"", tip);
        Assert.Contains("txtBtnYes text=\"yes\"", tip);
        Assert.Contains("txtBtnNo text=\"cancel\"", tip);
        // Yes is clicked and then No, and the No click is what logs "click no". Key B then refills
        // the same tip with its own button texts.
        host.Type("click Canvas/PanelTip(Clone)/objOperation/btnYes", "click Canvas/PanelTip(Clone)/objOperation/btnNo", "key B", "wait 0.2");
        int at = host.WaitFor("click no");
        // The yes label comes from key B, which shows the tip was filled again and not left from
        // key A.
        Assert.Contains("txtBtnYes text=\"yes2\"", host.Screen("Canvas/PanelTip(Clone)"));
        host.Type("click Canvas/PanelTip(Clone)/objOperation/btnNo");
        // The search starts after the first "click no", so this match can only be the second
        // button's log.
        host.WaitFor("click no 2", at);
    }

    [Fact]
    public void J19_TestClassRunLogs() => Assert.Contains("UUUUUUU", Log(() => new TestClass().Run(null), "UUUUUUU"));

    [Fact]
    public void J19_TestNetBindsUdpAndLogsADatagram()
    {
        // The free port is used as the local UDP port that the datagram is sent to.
        int bind = Proc.FreePort();
        string log = Log(() =>
        {
            // The host, remote port and local port are all passed as strings.
            TestNet.Instance.BindUDPServer("127.0.0.1", "9", bind.ToString());
            using var client = new UdpClient();
            // The datagram is six zero bytes followed by the ASCII bytes of "hello".
            byte[] datagram = new byte[6].Concat(Encoding.ASCII.GetBytes("hello")).ToArray();
            client.Send(datagram, datagram.Length, "127.0.0.1", bind);
        }, "finish udp receive");
        // Called before the assertion, so the UDP socket is closed even when the log lacks the
        // line.
        new MobileNetSocket().CloseUDP();
        Assert.Contains("finish udp receive", log);
    }

    // The editor's Assets/Resources folder holds the prefab files; Resources.Load serves the prefabs.
    [Fact]
    public void J19_LoadAllUIObjectsPlacesEachPrefabFileOnTheCanvas()
    {
        // A unique folder name keeps runs and leftovers from colliding under Resources.
        string folder = "UITest" + Guid.NewGuid().ToString("N");
        string dir = Path.Combine(Application.dataPath, "Resources", folder);
        Directory.CreateDirectory(dir);
        foreach (string name in new[] { "SampleA", "SampleB" })
        {
            // The empty files only have to exist in the folder. The objects themselves come from
            // the prefabs registered under the same resource path, folder/name.
            File.WriteAllText(Path.Combine(dir, name + ".prefab"), "");
            EngineHost.RegisterPrefab(folder + "/" + name, () => new GameObject(name, typeof(RectTransform)));
        }
        // An existing Canvas is reused; own is set only when the test creates one, so the finally
        // block destroys only its own canvas.
        GameObject canvas = GameObject.Find("Canvas"), own = canvas == null ? canvas = new GameObject("Canvas", typeof(RectTransform)) : null;
        try
        {
            Singleton<UIBaseCtrl>.Instance.LoadAllUIObjects(folder);
            // Only children named Sample… are taken, so other objects already on a shared canvas
            // are ignored.
            var loaded = Enumerable.Range(0, canvas.transform.childCount).Select(i => canvas.transform.GetChild(i)).Where(t => t.name.StartsWith("Sample")).ToList();
            // The names are sorted because the test does not depend on the order of loading.
            Assert.Equal(new[] { "SampleA(Clone)", "SampleB(Clone)" }, loaded.Select(t => t.name).OrderBy(n => n));
            // Every placed object ends with a zero sizeDelta.
            Assert.All(loaded, t => Assert.Equal(Vector2.zero, ((RectTransform)t).sizeDelta));
            // The clones are removed because the canvas may outlive this test.
            foreach (Transform t in loaded) Object.DestroyImmediate(t.gameObject);
        }
        finally
        {
            if (own != null) Object.DestroyImmediate(own);
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void J19_ResLoadReadsResourceTableAndJsonFile()
    {
        // The GameConfig table is read from Resources and indexed by key; its "version" row
        // carries that same key.
        Assert.Equal("version", ResLoad<GameConfig>.LoadResourcesJson("ConfigData/GameConfig")["version"].key);
        string file = Path.GetTempFileName();
        // A single JSON object with key, value and remark fields, read back as one GameConfig.
        File.WriteAllText(file, "{\"key\":\"k\",\"value\":\"2\",\"remark\":\"r\"}");
        Assert.Equal("2", ResLoad<GameConfig>.LoadSimpleJson(file).value);
        // A missing file gives null rather than an exception.
        Assert.Null(ResLoad<GameConfig>.LoadSimpleJson(file + ".missing"));
        File.Delete(file);
    }

    // A download that fails still answers, marked unusable, for an asset and for a sprite (an avatar
    // then falls back to the default one).
    [Fact]
    public void FailedDownloadAnswersUnusableForAnAssetAndASprite()
    {
        var answers = new List<bool>();
        string missing = "file://" + Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N"));
        ULoad.Instance.LoadAssetFromUrl(missing, (www, usable) => answers.Add(usable));
        ULoad.Instance.LoadSpriteFromUrl(missing, (www, usable) => answers.Add(usable));
        // The two callbacks may come on later frames, so the test steps until both answers are in.
        FramesUntil(() => answers.Count == 2);
        Assert.Equal(new[] { false, false }, answers);
        Object.DestroyImmediate(ULoad.Instance.gameObject);
    }

    [Fact]
    public void J19_UniWebViewMgrShowsAndClosesAPage()
    {
        UniWebViewMgr mgr = UniWebViewMgr.Instance;
        mgr.ShowWeb("http://127.0.0.1/page");
        // The view is looked up by the object name WebView after ShowWeb.
        UniWebView view = GameObject.Find("WebView").GetComponent<UniWebView>();
        Assert.True(view.isShown);
        Assert.Equal("http://127.0.0.1/page", view.url);
        mgr.CloseWeb();
        Assert.False(view.isShown);
        // Both the view object and the manager's object are destroyed after the check.
        Object.DestroyImmediate(view.gameObject);
        Object.DestroyImmediate(mgr.gameObject);
    }

    static (string url, string png) Avatar(int size)
    {
        string png = Path.Combine(Path.GetTempPath(), "avatar-" + Guid.NewGuid().ToString("N") + ".png");
        File.WriteAllBytes(png, new Texture2D(size, size).EncodeToPNG());
        return ("file://" + png, png);
    }

    /// <summary>
    /// The name is the URL's GetHashCode, which is stable within one process. The test can
    /// therefore find the file that the loader wrote during the same run.
    /// </summary>
    static string CacheFile(string url) => Path.Combine(Application.persistentDataPath, "ImageCache", url.GetHashCode().ToString());

    // Shown after the download and kept on disk; served from memory; after the memory cache
    // overflows and is dropped, read back from disk with the source gone.
    [Fact]
    public void J19_AsyncImageDownloadShowsCachesAndReloadsAnAvatarFromDisk()
    {
        AsyncImageDownload loader = AsyncImageDownload.Instance;
        Sprite placeholder = Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), Vector2.zero);
        var go = new GameObject("avatars");
        Image first = go.AddComponent<Image>(), second = go.AddComponent<Image>(), third = go.AddComponent<Image>();
        (string url, string png) = Avatar(24);
        try
        {
            // The placeholder is set at once, before the download finishes.
            loader.SetAsyncImage(null, url, first, placeholder);
            Assert.Same(placeholder, first.sprite);
            FramesUntil(() => first.sprite != placeholder);
            // A width of 24 shows that the downloaded avatar replaced the 100-wide placeholder.
            Assert.Equal(24, first.sprite.texture.width);
            Assert.True(File.Exists(CacheFile(url)));

            // A second request for the same URL is answered from memory at once with the very same
            // Sprite, with no frames stepped.
            loader.SetAsyncImage(null, url, second, placeholder);
            Assert.Same(first.sprite, second.sprite);

            // The one avatar plus 51 extra entries make 52 in the memory cache, past its limit.
            // The next call then drops the cache, and with the PNG deleted only the disk copy can
            // serve the avatar.
            for (int i = 0; i < 51; i++) loader.cacheDict["other" + i] = placeholder;
            File.Delete(png);
            loader.SetAsyncImage(null, url, third, placeholder);
            Assert.Same(placeholder, third.sprite);
            FramesUntil(() => third.sprite != placeholder);
            Assert.Equal(24, third.sprite.texture.width);
            // Only the reloaded URL is in memory afterwards, so the 51 extras were dropped along
            // with the old entry.
            Assert.Equal(new[] { url }, loader.cacheDict.Keys);
        }
        finally
        {
            // The cache file lives outside the temp folder, so it is removed here explicitly.
            File.Delete(CacheFile(url));
            Object.DestroyImmediate(go);
            Object.DestroyImmediate(loader.gameObject);
        }
    }

    // An image of 10 pixels or less keeps the placeholder and stays out of memory, but is kept on disk;
    // a failed download keeps it too and leaves nothing on disk, so a later call downloads again.
    [Fact]
    public void TinyOrFailedImageKeepsThePlaceholder()
    {
        AsyncImageDownload loader = AsyncImageDownload.Instance;
        Sprite placeholder = Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), Vector2.zero);
        var go = new GameObject("avatar");
        Image image = go.AddComponent<Image>();
        (string url, string png) = Avatar(10);
        try
        {
            loader.SetAsyncImage(null, url, image, placeholder);
            // The test waits for the disk copy and then 2 more frames, so the loader has had time
            // to set the sprite if it were going to.
            FramesUntil(() => File.Exists(CacheFile(url)));
            Frames(2);
            Assert.Same(placeholder, image.sprite);
            // The tiny image was not stored in memory.
            Assert.Empty(loader.cacheDict);

            // The same image is reused with a missing URL, so a failed download would leave the
            // placeholder in place.
            loader.SetAsyncImage(null, url + ".missing", image, placeholder);
            Frames(2);
            Assert.Same(placeholder, image.sprite);
            // A failure writes no cache file, which is why a later call downloads again.
            Assert.False(File.Exists(CacheFile(url + ".missing")));
        }
        finally
        {
            File.Delete(png);
            File.Delete(CacheFile(url));
            File.Delete(CacheFile(url + ".missing"));
            Object.DestroyImmediate(go);
            Object.DestroyImmediate(loader.gameObject);
        }
    }

    // The event system calls the handlers on the object that was selected or pressed.
    [Fact]
    public void J19_TextFieldHidesPlaceholderWhileSelected()
    {
        var go = new GameObject("field");
        var placeholder = new GameObject("Placeholder");
        placeholder.transform.SetParent(go.transform);
        // The field name placeHodler is used as the component declares it.
        go.AddComponent<TextField>().placeHodler = placeholder;
        // Every select handler on the object is called directly with an event that has no event
        // system.
        foreach (ISelectHandler h in go.GetComponents<ISelectHandler>()) h.OnSelect(new BaseEventData(null));
        Assert.False(placeholder.activeSelf);
        foreach (IDeselectHandler h in go.GetComponents<IDeselectHandler>()) h.OnDeselect(new BaseEventData(null));
        Assert.True(placeholder.activeSelf);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void J19_UIScaleScalesOnPressAndBackOnRelease()
    {
        var go = new GameObject("button");
        go.AddComponent<UIScale>().target = go.transform;
        foreach (IPointerDownHandler h in go.GetComponents<IPointerDownHandler>()) h.OnPointerDown(new PointerEventData(null));
        // Pressing scales the target to 1.1 on every axis; releasing returns it to one.
        Assert.Equal(new Vector3(1.1f, 1.1f, 1.1f), go.transform.localScale);
        foreach (IPointerUpHandler h in go.GetComponents<IPointerUpHandler>()) h.OnPointerUp(new PointerEventData(null));
        Assert.Equal(Vector3.one, go.transform.localScale);
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void J19_UVSpriteScrollsItsTextureOffset()
    {
        var go = new GameObject("wave");
        UVSprite uv = go.AddComponent<UVSprite>();
        // Only the X scroll is enabled, at speed 2.
        uv.UseX = true;
        uv.SpeedX = 2;
        Frames(30);
        Vector2 offset = go.GetComponent<Renderer>().material.mainTextureOffset;
        // Offset = speed × elapsed × timeScale = 2 × (30/60) × timeScale, which is 1 at a time
        // scale of 1. The comparison uses 3 decimal places.
        Assert.Equal(2 * 30 / 60f * Time.timeScale, offset.x, 3);
        Assert.Equal(0f, offset.y);
        Object.DestroyImmediate(go);
    }

    // Setting the text rebuilds the mesh as the canvas would; glyphs are 7 wide at font size 14.
    [Fact]
    public void J19_TextSpaceMovesEachGlyphBySpacingTimesItsIndex()
    {
        var go = new GameObject("label", typeof(RectTransform));
        Text text = go.AddComponent<Text>();
        go.AddComponent<TextSpace>()._textSpacing = 3;
        text.text = "abc";
        float X(int i) { var v = new UIVertex(); text.mesh.PopulateUIVertex(ref v, i); return v.position.x; }
        // Each glyph is a quad of 4 vertices; glyph i moves right by 3·i. Glyph 0 spans 0–7, glyph
        // 1 spans 7+3 = 10 to 17, and glyph 2 spans 14+6 = 20 to 27.
        Assert.Equal(new float[] { 0, 7, 7, 0, 10, 17, 17, 10, 20, 27, 27, 20 }, Enumerable.Range(0, 12).Select(X));
        Object.DestroyImmediate(go);
    }

    [Fact]
    public void J19_PanelLoadHidesItselfAfterFiveSeconds()
    {
        // A new PanelLoad replaces the static Instance, so the old value is kept here and restored
        // in finally.
        PanelLoad before = PanelLoad.Instance;
        var go = new GameObject("PanelLoad", typeof(RectTransform));
        go.AddComponent<PanelLoad>();
        try
        {
            // After 290 frames (about 4.83 s) the panel is still shown; 15 more frames (about 5.08
            // s) pass the five-second mark.
            Frames(290);
            Assert.True(go.activeSelf);
            Frames(15);
            Assert.False(go.activeSelf);
        }
        finally
        {
            Object.DestroyImmediate(go);
            PanelLoad.Instance = before;
        }
    }

    // A destroyed panel leaves the layer lists: closing every panel no longer reaches it.
    [Fact]
    public void DestroyedPanelIsNoLongerClosedWithTheOthers()
    {
        PanelLoad before = PanelLoad.Instance;
        var go = new GameObject("PanelLoad", typeof(RectTransform));
        PanelLoad panel = go.AddComponent<PanelLoad>();
        int closed = 0;
        // The counter only rises if ClsAll still reaches this panel after it is destroyed.
        panel.OnPanelCls += () => closed++;
        Object.DestroyImmediate(go);
        // Instance is restored before ClsAll so other code sees the earlier panel again.
        PanelLoad.Instance = before;
        Singleton<UIBaseCtrl>.Instance.ClsAll();
        Assert.Equal(0, closed);
    }
}
