// J9 (main screen) and J10 (settings) through the host and the server stand-in; the switches and the
// saved account across a start; the rank list's paging and order in-process, as PanelMain sets it up.
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using MonoNet;
using TorvaTor;
using TorvaTor.Network;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static TorvaTor.Network.MsgHandler;
using Object = UnityEngine.Object;

/// <summary>
/// Drives a real host process and a server process through typed commands (click, type, wait), then
/// checks the host's screen dump and both logs to see what the main and settings panels show and
/// what was saved. The last two tests build a ScrollContent or a PanelMain in-process, step the
/// engine with EngineHost.Step, and hand rank replies straight to MsgOnWorld_RankData.RankEvent.
/// Those in-process tests replace shared statics such as UNetwork.Instance.connect,
/// GameDefine.dictLevelConfig and singleton objects, and put them back or destroy them in finally
/// blocks so later tests start fresh.
/// </summary>
public class MainScreenTests
{
    /// <summary>
    /// Panel paths as the screen dump names them; "(Clone)" is the name Unity gives an instantiated
    /// prefab.
    /// </summary>
    const string Main = "Canvas/PanelMain(Clone)", Set = "Canvas/PanelSetting(Clone)", Login = "Canvas/PanelLogin(Clone)";
    const string Music = Set + "/contentback/musicButton", Sound = Set + "/contentback/soundButton";

    /// <summary>
    /// Expected texts come from the game's own resource files under Proc.Root, so a change in the
    /// config changes what the tests expect.
    /// </summary>
    static string Resource(string path) => File.ReadAllText(Path.Combine(Proc.Root, "003_TorvaTor", "Resources", path));

    /// <summary>
    /// The test binary's folder, taken relative to the test project, is mirrored under host/ and
    /// ends in "data-&lt;udp&gt;". Each UDP port therefore has its own prefs and image cache, which
    /// lets two hosts in one test keep separate saved accounts.
    /// </summary>
    static string Data(int udp) => Path.Combine(Proc.Root, "host",
        Path.GetRelativePath(Path.Combine(Proc.Root, "tests", "Hoodle.Tests"), AppContext.BaseDirectory), "data-" + udp);

    // The host's PlayerPrefs file (read again while the host is rewriting it).
    static Dictionary<string, string> Prefs(int udp)
    {
        // A read can land while the host is rewriting the file. A JsonException is retried up to
        // 20 times with 50 ms between tries; at i == 20 the filter is false and the exception goes
        // to the test. Other errors, such as a missing file, are thrown at once.
        for (int i = 0; ; i++)
            try { return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(Data(udp), "PlayerPrefs.json"))); }
            catch (JsonException) when (i < 20) { Thread.Sleep(50); }
    }

    // The two switch titles as the settings panel shows them.
    static string Titles(Proc host) => string.Concat(Regex.Matches(host.Screen(Set + "/contentback"), "(music|sound)TitleText text=\"(.*?)\"").Select(m => m.Groups[2].Value));

    // A rank list as `show` prints it, row by row: rank text ("" for the three medals), value, name.
    static List<(string rank, int value, string name)> Rows(string screen) =>
        Regex.Split(screen, @"/itemPrefab\(Clone\)\r?\n").Skip(1).Select(b => (
            Regex.Match(b, "^\\S*?/rankText text=\"(\\d*)\"", RegexOptions.Multiline).Groups[1].Value,
            int.Parse(Regex.Match(b, "/valueText text=\"(\\d+)\"").Groups[1].Value),
            Regex.Match(b, "itemPrefab\\(Clone\\)/text text=\"(.*)\"").Groups[1].Value)).ToList();

    /// <summary>
    /// Returns the digits after a resource type's entry in the log, and "0" when the entry has no
    /// value or is absent. For example `RESOURCE_TYPE_Gold", "value": 250` gives "250", and a bare
    /// `RESOURCE_TYPE_Charm"` gives "0".
    /// </summary>
    static string Value(string log, string type) =>
        Regex.Match(log, "RESOURCE_TYPE_" + type + "\"(?:, \"value\": (\\d+))?") is var m && m.Groups[1].Success ? m.Groups[1].Value : "0";

    /// <summary>
    /// One login, then the header texts, the three rank tabs, notices, the message mark, the web
    /// pages and the closed features, checked in that order.
    /// </summary>
    [Fact]
    public void J9_MainScreenShowsPlayerRanksVersionNoticeMessageMarkAndNotOpenTips()
    {
        using Proc server = Proc.Server(out int port);
        // The UDP port also picks this host's data folder, which Data(udp) reads later for the
        // image cache.
        int udp = Proc.FreePort();
        using Proc host = Proc.Host(port, udp);
        host.LogIn();
        // The nickname is read from the server's login reply, so the test follows whichever
        // account the server hands out.
        string log = server.Output, name = Regex.Match(log, "S2C_Login .*?\"nickName\": \"([^\"]+)\"").Groups[1].Value;
        string main = host.Screen(Main);
        Assert.Contains($"nameText text=\"{name}\"", main);
        // Coin, diamond and charm texts must equal the server's resource values, with a missing
        // value counted as 0.
        Assert.Contains($"coinText text=\"{Value(log, "Gold")}\"", main);
        Assert.Contains($"diamondText text=\"{Value(log, "Diamond")}\"", main);
        Assert.Contains($"popularText text=\"{Value(log, "Charm")}\"", main);
        string version = JsonDocument.Parse(Resource("ConfigData/GameConfig.json")).RootElement.GetProperty("version").GetProperty("value").GetString();
        // The version text is the config version, an underscore, then today's month and day with
        // no zero padding: version 1.2 on March 5 gives "1.2_35".
        Assert.Contains($"versionText text=\"{version}_{DateTime.Now.Month}{DateTime.Now.Day}\"", main);

        // Level tab on opening, then charm and friends: every registered player (the stars and
        // the test account) in rank order; friends are oneself before any battle.
        int players = Resource("starAccounts.txt").Split('\n').Count(l => l.Trim().Length > 0) + 1;
        // The level tab is the one shown on opening, so only the charm tab needs a click.
        foreach (string tab in new[] { "rankRank", "popularRank" })
        {
            if (tab == "popularRank") host.Type("click " + Main + "/popularButton", "wait 0.5");
            var rows = Rows(host.Screen(Main + "/" + tab));
            Assert.Equal(players, rows.Count);
            // Values must already run from highest to lowest; ties pass because OrderByDescending
            // keeps equal values in their order.
            Assert.Equal(rows.Select(r => r.value).OrderByDescending(v => v), rows.Select(r => r.value));
            // The first three rows have empty rank text and numbers start at 4: with 12 players
            // the ranks are "", "", "", "4" … "12". Fewer than 3 players would make Range's count
            // negative and throw.
            Assert.Equal(new[] { "", "", "" }.Concat(Enumerable.Range(4, players - 3).Select(i => i.ToString())), rows.Select(r => r.rank));
            Assert.Contains(name, rows.Select(r => r.name));
        }
        host.Type("click " + Main + "/friendButton", "wait 0.5");
        // Friends holds one row, the account itself, first (so no rank text), with its Integral
        // value.
        Assert.Equal(new[] { ("", int.Parse(Value(log, "Integral")), name) }, Rows(host.Screen(Main + "/friendRank")));
        // Switching to friends takes the charm list out of the dump.
        Assert.DoesNotContain("/popularRank", host.Screen(Main));
        // At least one file was written to the on-disk image cache while the lists were shown.
        Assert.NotEmpty(Directory.GetFiles(Path.Combine(Data(udp), "ImageCache")));

        server.Type("notice 今晚八点起全服双倍积分，欢迎大家参加对战活动，祝各位玩得开心！");
        // The returned position is passed to the next wait so that the first notice's log line
        // cannot satisfy it.
        int notice = server.WaitFor("S2C_Notice");
        host.Type("wait 0.2");
        Assert.Contains("noticeTextPrefab(Clone) text=\"今晚八点起全服双倍积分", host.Screen(Main + "/noticeBar"));
        // A second notice while the first scrolls takes its place.
        server.Type("notice 维护通知");
        server.WaitFor("S2C_Notice", notice);
        host.Type("wait 0.2");
        // Exactly one notice text remains, and it is the newer one.
        Assert.Equal(new[] { "维护通知" }, Regex.Matches(host.Screen(Main + "/noticeBar"), "noticeTextPrefab\\(Clone\\) text=\"(.*?)\"").Select(m => m.Groups[1].Value));
        host.Type("wait 6");
        // Six seconds later the whole bar has left the screen.
        Assert.DoesNotContain("noticeBar", host.Screen(Main));

        server.Type("alert 13800000000 Offline");   // not a chat message: no mark
        // Search start for the second alert, for the same reason as the notice position.
        int at = server.WaitFor("S2C_NotifyAlert");
        host.Type("wait 0.3");
        Assert.DoesNotContain("newMessageImage", host.Screen(Main));
        server.Type("alert 13800000000 NewChatMsg");
        server.WaitFor("S2C_NotifyAlert", at);
        host.Type("wait 0.3");
        // Only the NewChatMsg alert adds the mark.
        Assert.Contains(Main + "/newMessageImage", host.Screen(Main));

        // Avatar and message buttons open the player's own page through the Android bridge, with the login key.
        string id = Regex.Match(log, "S2C_Login .*?\"id\": (\\d+)").Groups[1].Value;
        // Avatar first, then the message button; opening the messages clears the mark, as checked
        // next.
        host.Type("click " + Main + "/avatarButton", "click " + Main + "/socialButton", "wait 0.3");
        Assert.DoesNotContain("newMessageImage", host.Screen(Main));
        // The host logs each Android call as "Call showWebView(x, url)"; the second argument is
        // the URL.
        var urls = Regex.Matches(host.Output, @"Call showWebView\(\S+, (\S+)\)").Select(m => m.Groups[1].Value).ToList();
        Assert.Equal(2, urls.Count);
        // Both uid and targetId are the player's own id, and key is 32 lowercase hex characters.
        Assert.Matches($"^{Regex.Escape(PanelMain.USER_DETAIL_URLPATH)}\\?uid={id}&key=[0-9a-f]{{32}}&targetId={id}$", urls[0]);
        // The message button opens the same page with a "#/message" fragment.
        Assert.Equal(urls[0] + "#/message", urls[1]);

        foreach (string button in new[] { "activityButton", "mallButton" })
        {
            // Each button shows the "not yet open" tip, which is closed before the next button so
            // every tip is checked on its own.
            host.Type("click " + Main + "/" + button, "wait 0.2");
            Assert.Contains("tipContent text=\"此功能暂未开放！\"", host.Screen("Canvas/PanelTip(Clone)"));
            host.Type("click Canvas/PanelTip(Clone)/btnCls");
        }
    }

    /// <summary>
    /// Covers the switches, about, feedback, cancel and logout on one login, each step reopening
    /// settings from the main panel.
    /// </summary>
    [Fact]
    public void J10_SettingsSwitchesAboutFeedbackCloseAndLogout()
    {
        using Proc server = Proc.Server(out int port);
        using Proc host = Proc.Host(port, Proc.FreePort());
        host.LogIn();
        host.Type("click " + Main + "/settingButton", "wait 0.3");
        // Both switches start on for a fresh host.
        Assert.Equal("音乐(开)音效(开)", Titles(host));
        // Each click flips only its own switch.
        host.Type("click " + Music, "click " + Sound);
        Assert.Equal("音乐(关)音效(关)", Titles(host));

        host.Type("click " + Set + "/contentback/aboutButton");
        string about = JsonDocument.Parse(Resource("ConfigData/DetailConfig.json")).RootElement.GetProperty("about").GetProperty("content").GetString();
        // The dump writes a newline as the two characters \n, so the config text is escaped the
        // same way before comparing.
        Assert.Contains($"userProtocolText text=\"{about.Replace("\n", "\\n")}\"", host.Screen(Set + "/aboutObject"));

        // An empty feedback is sent as well and answered with a failure; a written one succeeds.
        host.Type("click " + Set + "/aboutObject/aboutCancelButton", "click " + Set + "/contentback/feedButton", "click " + Set + "/feedObject/submitFeedButton");
        // An empty submit still reaches the server and the host logs a failure; the position lets
        // the later success wait look past this line.
        int at = host.WaitFor("意见反馈结果UniversalResultFail");
        host.Type("click " + Main + "/settingButton", "wait 0.3", "click " + Set + "/contentback/feedButton",
            "type " + Set + "/feedObject/feedTextField 球速太快了", "click " + Set + "/feedObject/submitFeedButton");
        // The server receives the typed text as the feedback content.
        server.WaitFor("C2S_Fedback { \"content\": \"球速太快了\" }");
        host.WaitFor("意见反馈结果UniversalResultSuccess", at);
        // A successful feedback closes the settings panel.
        Assert.DoesNotContain("PanelSetting", host.Screen());

        host.Type("click " + Main + "/settingButton", "wait 0.3", "click " + Set + "/cancelButton");
        string screen = host.Screen();
        Assert.DoesNotContain("PanelSetting", screen);
        // Cancel goes back to the main panel with its start button.
        Assert.Contains(Main + "/startButton [button]", screen);

        host.Type("click " + Main + "/settingButton", "wait 0.3", "click " + Set + "/contentback/quitButton");
        host.WaitFor("退出登录结果UniversalResultSuccess");
        host.Type("wait 0.3");
        screen = host.Screen();
        // A successful logout leaves only the login panel.
        Assert.Contains(Login + "/loginback/customLoginButton [button]", screen);
        Assert.DoesNotContain(Main, screen);
    }

    // Each switch keeps its own state; the next start reads them back (music off, sound off then on).
    [Fact]
    public void SwitchStatesAreKeptAcrossAStart()
    {
        using Proc server = Proc.Server(out int port);
        // Both starts use the same UDP port and therefore the same data folder, so the second host
        // reads what the first one saved.
        int udp = Proc.FreePort();
        using (Proc host = Proc.Host(port, udp))
        {
            host.LogIn();
            // Music once and sound twice leaves music off and sound back on, which shows the two
            // states are kept apart.
            host.Type("click " + Main + "/settingButton", "wait 0.3", "click " + Music, "click " + Sound, "click " + Sound);
            Assert.Equal("音乐(关)音效(开)", Titles(host));
        }
        // The first host has been disposed before this one starts on the same folder.
        using (Proc host = Proc.Host(port, udp))
        {
            host.LogIn();
            host.Type("click " + Main + "/settingButton", "wait 0.3");
            Assert.Equal("音乐(关)音效(开)", Titles(host));
            // One more click each flips both saved states.
            host.Type("click " + Music, "click " + Sound);
            Assert.Equal("音乐(开)音效(关)", Titles(host));
        }
    }

    // A logout the server refuses (the account went to another device) keeps the saved account; an
    // accepted one removes it, and the next start stays on the login panel.
    [Fact]
    public void LogoutClearsTheSavedAccountOnlyWhenAcceptedAndNoLoginFollows()
    {
        using Proc server = Proc.Server(out int port);
        // Two ports give two data folders, so each host's saved account can be checked on its own.
        int udpA = Proc.FreePort(), udpB = Proc.FreePort();
        // The prefs keys that hold a saved login.
        string[] saved = { "account", "password", "type" };
        using (Proc a = Proc.Host(port, udpA))
        using (Proc b = Proc.Host(port, udpB))
        {
            a.LogIn();
            // B logs in with the same account after A, which is why the server refuses A's logout
            // below.
            b.LogIn();
            a.Type("click " + Main + "/settingButton", "wait 0.3", "click " + Set + "/contentback/quitButton");
            a.WaitFor("退出登录结果UniversalResultFail");
            a.Type("wait 0.3");
            Assert.Contains("tipContent text=\"退出登录失败 请重试！\"", a.Screen("Canvas/PanelTip(Clone)"));
            // The refused logout left A's saved account in place.
            Assert.Equal("s13800000000", Prefs(udpA)["account"]);

            Assert.Equal("s13800000000", Prefs(udpB)["account"]);
            b.Type("click " + Main + "/settingButton", "wait 0.3", "click " + Set + "/contentback/quitButton");
            b.WaitFor("退出登录结果UniversalResultSuccess");
            b.Screen(); // the reply's handling on the main thread has run
            // After the accepted logout none of the three keys remain.
            Assert.Empty(Prefs(udpB).Keys.Intersect(saved));
        }
        // Only server output after this point is searched, so the earlier logins do not count.
        int from = server.Output.Length;
        using (Proc b = Proc.Host(port, udpB))
        {
            b.WaitFor("connected");
            b.Type("wait 4");
            // With nothing saved, the host is still on the login panel after four seconds, and no
            // login of either kind was sent.
            Assert.Contains(Login + "/loginback/customLoginButton [button]", b.Screen());
            Assert.DoesNotMatch("C2S_(Super)?Login", server.Output.Substring(from));
        }
    }

    /// <summary>
    /// Builds a reply whose players have ranks first to first+count-1, value 1000 minus rank, and
    /// id and name from the rank. Page(11, 5) gives P11 to P15 with values 989 down to 985. Grade 1
    /// is the one level the list test puts in dictLevelConfig.
    /// </summary>
    static S2C_RankData Page(int first, int count, E_RANK_TYPE type = E_RANK_TYPE.RankTypeCharm)
    {
        var page = new S2C_RankData { RankType = type };
        for (int r = first; r < first + count; r++)
            page.PlayerInfo.Add(new PlayerRankInfo { Rank = r, Value = 1000 - r, BaseInfo = new PlayerInfo { Id = r, NickName = "P" + r, Grade = 1, Avatar = "file:///no-avatar" } });
        return page;
    }

    /// <summary>
    /// Each step advances the engine by one 60 Hz frame.
    /// </summary>
    static void Frames(int count) { for (int i = 0; i < count; i++) EngineHost.Step(1 / 60f); }

    // The active rows, top to bottom.
    static List<Item> Shown(ScrollContent list) => Enumerable.Range(0, list.transform.childCount).Select(i => list.transform.GetChild(i))
        .Where(t => t.gameObject.activeSelf).OrderByDescending(t => t.localPosition.y).Select(t => t.GetComponent<Item>()).ToList();

    // A first page of ten in rank order; pulled past its end, the list asks for the ten after those it
    // holds, and appends the answer (one callback for the one request) below them, still in order.
    [Fact]
    public void RankListAsksForThePageAfterWhatItHoldsAndAppendsItInRankOrder()
    {
        // Shared state that is replaced below and restored in finally.
        var levels = GameDefine.dictLevelConfig;
        // Port 0 gives a free port; this listener is the server whose received request the test
        // reads.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // socket is the game's current connection, kept for restoring; own is the test's
        // connection.
        MobileNetSocket socket = UNetwork.Instance.connect, own = new MobileNetSocket();
        var view = new GameObject("rankView", typeof(RectTransform));
        var item = new GameObject("rankItem", typeof(RectTransform));
        try
        {
            // Only level "1", matching every row's Grade.
            GameDefine.dictLevelConfig = new Dictionary<string, LevelConfig> { ["1"] = new LevelConfig { levelType = (E_LEVEL_TYPE)1 } };
            Sprite Blank() => Sprite.Create(new Texture2D(1, 1), default, default);
            SpriteMgr.Instance.rankIcons = new[] { Blank() };
            ((RectTransform)view.transform).sizeDelta = new Vector2(1080, 800);
            var port = new GameObject("Viewport", typeof(RectTransform));
            port.transform.SetParent(view.transform, false);
            var r = (RectTransform)port.transform;
            // The viewport stretches over the 1080×800 view with a top-left pivot; with rows 100
            // high, the check below expects at least 7 to be visible.
            r.anchorMin = Vector2.zero; r.anchorMax = Vector2.one; r.pivot = new Vector2(0, 1);
            var content = new GameObject("content", typeof(RectTransform));
            content.transform.SetParent(port.transform, false);
            ((RectTransform)item.transform).sizeDelta = new Vector2(1080, 100);
            item.AddComponent<Item>();
            EngineHost.FillPlaceholders(item);
            // The head mask object needs an Image for the list to set its sprite on.
            item.GetComponent<Item>().headmaskImage.gameObject.AddComponent<Image>();
            ScrollContent list = content.AddComponent<ScrollContent>();
            list.itemPrefab = item;
            list.ranyType = E_RANK_TYPE.RankTypeCharm;
            // Three rank sprites for the medal rows and four head masks.
            list.rankSprites = Enumerable.Range(0, 3).Select(_ => Blank()).ToList();
            list.headMaskSprites = Enumerable.Range(0, 4).Select(_ => Blank()).ToList();
            // Lets the new components run their first frames before data arrives.
            Frames(2);

            list.ReloadData(Page(1, 10).PlayerInfo.ToList());
            Frames(5);
            List<Item> rows = Shown(list);
            // Visible rows, from the top, are P1, P2 … with no gap.
            Assert.Equal(Enumerable.Range(1, rows.Count).Select(i => "P" + i), rows.Select(i => i.text.text));
            Assert.True(rows.Count >= 7);
            // The top three rows show medals and no rank number; the fourth shows "4".
            Assert.Equal(new[] { "", "", "", "4" }, rows.Take(4).Select(i => i.rankText.text));
            // Values follow 1000 minus rank.
            Assert.Equal(new[] { "999", "998" }, rows.Take(2).Select(i => i.valueText.text));
            // Ten rows are held, so the next request must start at 10.
            Assert.Equal(10, list.loadStartIndex);

            var ready = new ManualResetEventSlim();
            own.OnConnect += (s, e) => ready.Set();
            own.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            using TcpClient server = listener.AcceptTcpClient();
            // Waits up to 5 s for the connect callback before making this socket the game's
            // connection.
            Assert.True(ready.Wait(5000));
            UNetwork.Instance.connect = own;
            var at = (RectTransform)content.transform;
            // A frame at each position lets the list first see its end in view and then the pull
            // past it.
            at.anchoredPosition = new Vector2(0, 600);   // the end is in view
            Frames(1);
            at.anchoredPosition = new Vector2(0, 900);   // pulled 80 past it
            Frames(1);
            byte[] frame = new byte[6];
            NetworkStream stream = server.GetStream();
            // Header: int32 payload length at byte 0, int16 message id at byte 4, then the
            // payload.
            stream.ReadExactly(frame, 0, 6);
            Assert.Equal((short)E_MSG_ID.MsgIdWorldRankData, BitConverter.ToInt16(frame, 4));
            byte[] payload = new byte[BitConverter.ToInt32(frame, 0)];
            stream.ReadExactly(payload, 0, payload.Length);
            C2S_RankData ask = C2S_RankData.Parser.ParseFrom(payload);
            // Asks for the charm list, starting at 10 (the rows held), 10 entries.
            Assert.Equal((E_RANK_TYPE.RankTypeCharm, 10, 10), (ask.RankType, ask.PageInfo.Start, ask.PageInfo.Count));

            // The reply goes to the callback that the request registered.
            MsgOnWorld_RankData.RankEvent(Page(11, 5));
            Frames(5);
            // The callback is cleared after its one reply.
            Assert.Null(MsgOnWorld_RankData.RankEvent);
            Assert.Equal(Enumerable.Range(1, 15).Select(i => "P" + i), list.infos.Select(i => i.BaseInfo.NickName));
            Assert.Equal(15, list.loadStartIndex);
            var names = Shown(list).Select(i => i.text.text).ToList();
            // Visible names are consecutive from whichever row is at the top, so appended rows sit
            // in rank order below the earlier ones, and P11 is on screen.
            Assert.Equal(Enumerable.Range(int.Parse(names[0].Substring(1)), names.Count).Select(i => "P" + i), names);
            Assert.Contains("P11", names);
        }
        finally
        {
            // Restores the connection and level table, closes the test socket and listener, and
            // destroys the singleton objects so later tests do not inherit this test's state.
            UNetwork.Instance.connect = socket;
            own.Close();
            listener.Stop();
            GameDefine.dictLevelConfig = levels;
            Object.DestroyImmediate(view);
            Object.DestroyImmediate(item);
            Object.DestroyImmediate(SpriteMgr.Instance.gameObject);
            Object.DestroyImmediate(AsyncImageDownload.Instance.gameObject);
        }
    }

    // Charm, then friends, chosen before the charm reply came: that reply is not shown in the friends
    // list, which gets its own reply (SendRank as the tab buttons call it).
    [Fact]
    public void RankReplyOfATabLeftBeforeItCameLeavesTheSelectedTabToItsOwn()
    {
        var holder = new GameObject("mainHolder", typeof(RectTransform));
        // On an inactive GameObject, components added here do not get Awake or Start, so PanelMain
        // runs only what the test calls.
        holder.SetActive(false);
        try
        {
            PanelMain panel = holder.AddComponent<PanelMain>();
            var item = new GameObject("rankItem", typeof(RectTransform));
            item.transform.SetParent(holder.transform, false);
            item.AddComponent<Item>();
            // Builds view/Viewport/content under the holder with a ScrollContent using the shared
            // item, left inactive.
            GameObject List()
            {
                GameObject content = holder;
                foreach (string name in new[] { "view", "Viewport", "content" })
                {
                    var g = new GameObject(name, typeof(RectTransform));
                    g.transform.SetParent(content.transform, false);
                    content = g;
                }
                content.AddComponent<ScrollContent>().itemPrefab = item;
                content.SetActive(false);
                return content;
            }
            (panel.popularScrollContentView, panel.rankScrollContentView, panel.friendScrollContentView) = (List(), List(), List());
            const BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            foreach (E_RANK_TYPE tab in new[] { E_RANK_TYPE.RankTypeCharm, E_RANK_TYPE.RankTypeFriend })
            {
                typeof(PanelMain).GetField("type", own).SetValue(panel, tab);
                // Sets the private tab field and calls private SendRank by reflection, charm then
                // friends, as two quick tab clicks would.
                typeof(PanelMain).GetMethod("SendRank", own).Invoke(panel, null);
            }
            // The charm reply arrives while friends is selected; the asserts below require it to
            // appear in neither list.
            MsgOnWorld_RankData.RankEvent(Page(1, 3));
            Frames(2);
            // ?. is used because the first reply may have cleared the callback; the friends
            // assertion then reports it.
            MsgOnWorld_RankData.RankEvent?.Invoke(Page(7, 1, E_RANK_TYPE.RankTypeFriend));
            Frames(2);
            // No callback is left once both replies are handled.
            Assert.Null(MsgOnWorld_RankData.RankEvent);
            Assert.Equal(new[] { "P7" }, panel.friendScrollContentView.GetComponent<ScrollContent>().infos.Select(i => i.BaseInfo.NickName));
            Assert.Empty(panel.popularScrollContentView.GetComponent<ScrollContent>().infos);
        }
        finally { Object.DestroyImmediate(holder); }
    }
}
