/*
 * Runs the account flows end to end. Each test starts a server process and one or more host
 * processes through Proc, types UI commands (click, type, send, wait) into a host, and asserts on
 * the host's screen dump and on the server's log. Fresh picks a UDP port that has no data folder
 * and records it, so Dispose can delete that folder. Starting a host again on the same port keeps
 * its saved account, and that is how auto-login is tested. The helpers chain together: AskCode,
 * then Sms reads the code from the server log past an offset, then Verify, Register and
 * LoggedInAs. The last test drives the client's network classes in-process and restores the static
 * events and the level table it changes.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.RegularExpressions;
using Google.Protobuf;
using LitJson;
using TorvaTor;
using TorvaTor.Network;
using UnityEngine;
using Xunit;
using static TorvaTor.Network.MsgHandler;

// J2-J8: the account jobs, run as a player runs them (server stand-in and host processes), and
// the rules they rest on: the phone number check, the code's match and expiry, what is saved.
public class AccountTests : IDisposable
{
    /// <summary>
    /// L prefixes every login-panel path. Star is the account that J5 and J8 log in without a code.
    /// Saved is the exact fragment the server logs for Star's login from saved data. J5 appends the
    /// rest of the logged object to it, with " }" or with the normal flag.
    /// </summary>
    const string L = "Canvas/PanelLogin(Clone)/", Phone = L + "phonePanel/phoneNumInputField", Code = L + "codePanel/codeInputField",
        Reg = L + "registPanel/", Tip = "Canvas/PanelTip(Clone)/tipContent", Main = "Canvas/PanelMain(Clone)/nameText", Star = "15800000001",
        Saved = "\"account\": \"" + Star + "\", \"password\": \"\\u003caccount-password\\u003e\", \"lanIp\": \"127.0.0.1\"";
    /// <summary>
    /// The avatar file. Register hands its path to the panel as the picker's result, and the
    /// in-process test sends its bytes as the avatar data.
    /// </summary>
    static readonly string Face = Path.Combine(Path.GetTempPath(), "hoodle-account-face.png");

    /// <summary>
    /// Written once per test process, before any test uses the path. J3 checks that the avatar data
    /// the server logs begins with the same encoded text.
    /// </summary>
    static AccountTests() => File.WriteAllBytes(Face, Convert.FromBase64String(
        "iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGP4z8AARwzEcQCukw/x0F8jngAAAABJRU5ErkJggg=="));

    /// <summary>
    /// The host's output folder is found by mirroring this project's output path under Root. For
    /// example, a BaseDirectory of Root/tests/Hoodle.Tests/bin/Debug/x gives Root/host/bin/Debug/x,
    /// where the data-&lt;port&gt; folders appear.
    /// </summary>
    static readonly string HostDir = Path.Combine(Proc.Root, "host", Path.GetRelativePath(Path.Combine(Proc.Root, "tests", "Hoodle.Tests"), AppContext.BaseDirectory));

    /// <summary>
    /// Data folders handed out by Fresh for this test instance. Dispose deletes them after the
    /// test.
    /// </summary>
    readonly List<string> installs = new List<string>();

    // A udp port with no data folder (saved account) left by an earlier run: a fresh install,
    // removed after the test so that no other test's host starts with its saved account.
    int Fresh()
    {
        int port;
        // The empty body is deliberate: the assignment inside the condition draws a new free port
        // until one has no leftover data folder.
        while (Directory.Exists(Path.Combine(HostDir, "data-" + (port = Proc.FreePort())))) { }
        // The folder is recorded before any host creates it, so it is removed even when the test
        // fails before the host saves anything.
        installs.Add(Path.Combine(HostDir, "data-" + port));
        return port;
    }

    public void Dispose()
    {
        // Checked first because a host that never logged in leaves no folder for its port.
        foreach (string dir in installs)
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
    }

    static Proc Start(int port, int udp, string extra = "")
    {
        Proc host = Proc.Host(port, udp, extra);
        // The leading newline makes the match start at the beginning of a log line.
        host.WaitFor("\nconnected");
        host.Type("wait 0.3");  // the auto-login check on connect runs a frame later
        return host;
    }

    static void Restart(ref Proc host, int port, int udp)
    {
        // The host is told to quit before its process is disposed. The new host uses the same udp
        // port, so it finds the same data folder and its saved account.
        host.Type("quit");
        host.Dispose();
        host = Start(port, udp);
    }

    // Opens the phone panel, types the number and asks for the code.
    static void AskCode(Proc host, string phone) =>
        host.Type("click " + L + "loginback/customLoginButton", "type " + Phone + " " + phone, "click " + L + "phonePanel/getCodeButton");

    // The code the server printed for phone after position from; from moves past it.
    static string Sms(Proc server, string phone, ref int from)
    {
        // The returned position ends just past the matched text, so the rest of that line is the
        // code. A log line "captcha 13912340002 123456" gives "123456", and a later call starting
        // from this position only finds a newer request.
        from = server.WaitFor("captcha " + phone + " ", from);
        return server.Output.Substring(from).Split('\n')[0].Trim();
    }

    static void Verify(Proc host, string code) => host.Type("type " + Code + " " + code, "click " + L + "codePanel/verifyCodeButton");

    // On the register panel: a name, the photo as the native picker hands it back, register.
    static void Register(Proc host, string name) => host.Type("type " + Reg + "nameInputField " + name,
        "send Canvas/PanelLogin(Clone) getImagePath " + Face, "wait 0.3", "click " + Reg + "registButton");

    // Shows path until it holds text: replies are logged on the socket thread, the screen follows a frame later.
    static string See(Proc host, string path, string text)
    {
        // Polls up to 51 times, 100 ms apart, which is about five seconds. After that it returns
        // the last screen anyway, so the caller's assertion fails showing what was on screen.
        for (int i = 0; ; i++)
        {
            string screen = host.Screen(path);
            if (screen.Contains(text) || i == 50) return screen;
            Thread.Sleep(100);
        }
    }

    /// <summary>
    /// Waiting for the quoted name keeps a longer name that starts with the same text from counting
    /// as a match.
    /// </summary>
    static void LoggedInAs(Proc host, string name) => Assert.Contains(Main + " text=\"" + name + "\"", See(host, Main, "\"" + name + "\""));

    /// <summary>
    /// Any name on the main panel passes. This is used where the account's name is not known to the
    /// test.
    /// </summary>
    static void AtMain(Proc host) => Assert.Contains(Main + " text=", See(host, Main, Main + " text="));

    /// <summary>
    /// The register button appearing in the dump as a button means the registration panel is
    /// showing.
    /// </summary>
    static void Registering(Proc host) => Assert.Contains("registButton [button]", See(host, Reg + "registButton", "[button]"));

    static string TipAfter(Proc host, params string[] commands)
    {
        host.Type(commands);
        string tip = host.Screen(Tip);
        // The tip is closed so that the next typed command does not land on an open tip panel.
        host.Type("click Canvas/PanelTip(Clone)/btnCls");
        return tip;
    }

    static void RegisterPhone(Proc server, Proc host, string phone, string name)
    {
        // The offset is taken before the request, so Sms returns this request's code rather than
        // an earlier one for the same phone.
        int at = server.Output.Length;
        AskCode(host, phone);
        Verify(host, Sms(server, phone, ref at));
        Registering(host);
        Register(host, name);
        LoggedInAs(host, name);
    }

    [Fact]
    public void J2_PhoneLoginWithCodeCountsDownLogsInAndKeepsTheAccount()
    {
        using Proc server = Proc.Server(out int port);
        string phone = "13912340002";
        // A first install registers the phone, so the later fresh install meets an existing
        // account and logs straight in with the code.
        using (Proc first = Start(port, Fresh())) RegisterPhone(server, first, phone, "J2Player");
        int udp = Fresh();
        Proc host = Start(port, udp);
        try
        {
            // Ten digits fail the phone check on the client, so a tip appears and no request is
            // sent.
            AskCode(host, "1391234000");
            Assert.Contains("请输入有效的手机号码", TipAfter(host));
            int at = server.Output.Length;
            host.Type("type " + Phone + " " + phone, "click " + L + "phonePanel/getCodeButton");
            string code = Sms(server, phone, ref at);
            // 1.5 s after the code came, the resend button is still counting down (label 20 to 28)
            // and clicking it sends nothing, which the next assertion confirms against the server
            // log.
            host.Type("wait 1.5", "click " + L + "codePanel/reSendCodeButton");
            Assert.Matches("reSendCodeButton/Text text=\"2[0-8]\"", host.Screen(L + "codePanel/reSendCodeButton"));
            Assert.DoesNotContain("captcha " + phone, server.Output.Substring(at));
            // Prefixing a 0 makes the code differ from the one received, so the client refuses it
            // with the invalid-code tip.
            Assert.Contains("请输入有效的验证码", TipAfter(host, "type " + Code + " 0" + code, "click " + L + "codePanel/verifyCodeButton"));
            Verify(host, code);
            LoggedInAs(host, "J2Player");
            at = server.Output.Length;
            // After the restart, the host logs in by itself with the phone as account and the
            // received code as the password.
            Restart(ref host, port, udp);
            server.WaitFor("\"account\": \"" + phone + "\", \"password\": \"" + code + "\"", at);
            LoggedInAs(host, "J2Player");
        }
        finally { host.Dispose(); }
    }

    [Fact]
    public void J3_RegistrationPicksNamesByGenderNeedsNameAndPhotoThenLogsIn()
    {
        using Proc server = Proc.Server(out int port);
        using Proc host = Start(port, Fresh());
        // The server is new, so the first captcha line in its whole log is this request's.
        int at = 0;
        AskCode(host, "13912340003");
        Verify(host, Sms(server, "13912340003", ref at));
        Registering(host);
        string[] girls = File.ReadAllLines(Path.Combine(Proc.Root, "003_TorvaTor/Resources/names_girl.txt")).Select(n => n.Trim()).ToArray();
        // Reads the name shown in the name field from the screen dump.
        string Name(string screen) => Regex.Match(screen, "nameInputField input=\"([^\"]*)\"").Groups[1].Value;
        // Choosing the girl toggle switches the boy toggle off and fills the name field from the
        // girl name list.
        host.Type("toggle " + Reg + "toggleGirl");
        string panel = host.Screen(Reg.TrimEnd('/'));
        Assert.Contains("toggleBoy toggle=off", panel);
        Assert.Contains(Name(panel), girls);
        host.Type("click " + Reg + "changeNameButton");
        Assert.Contains(Name(host.Screen(Reg + "nameInputField")), girls);
        // An empty name and a name without a photo are each refused with their own tip before
        // anything is sent.
        Assert.Contains("请输入有效的昵称", TipAfter(host, "type " + Reg + "nameInputField", "click " + Reg + "registButton"));
        Assert.Contains("请选择头像", TipAfter(host, "type " + Reg + "nameInputField J3Girl", "click " + Reg + "registButton"));
        Register(host, "J3Girl");
        LoggedInAs(host, "J3Girl");
        // The logged register message carries the encoded avatar, the typed name and the female
        // gender.
        Assert.Matches("C2S_Register .*\"avatarData\": \"iVBOR.*\"nickName\": \"J3Girl\", \"gender\": \"GENDER_Female\"", server.Output);
    }

    [Fact]
    public void J4_TestAndStarAccountsLogInWithoutACode()
    {
        using Proc server = Proc.Server(out int port);
        // The plain test account and the first line of the star account list.
        foreach (string account in new[] { "13800000000", File.ReadAllLines(Path.Combine(Proc.Root, "003_TorvaTor/Resources/starAccounts.txt"))[0] })
            using (Proc host = Start(port, Fresh()))
            {
                AskCode(host, account);
                AtMain(host);
            }
        // Neither account asked the server for a captcha.
        Assert.DoesNotContain("C2S_GetCaptcha", server.Output);
    }

    [Fact]
    public void J5_SavedAccountLogsInOnConnectAndAgainAfterAReconnect()
    {
        // Not declared with using, because the test disposes and replaces this server partway
        // through.
        Proc server = Proc.Server(out int port);
        int udp = Fresh();
        Proc host = Start(port, udp);
        try
        {
            AskCode(host, Star);
            AtMain(host);
            int at = server.Output.Length;
            Restart(ref host, port, udp);
            AtMain(host);
            // The login sent after the restart comes from saved data and carries the normal flag.
            server.WaitFor(Saved + ", \"normal\": true }", at);
            server.Dispose();
            // Killing the server resets the host's connection, and the host shows the network-lost
            // tip.
            host.WaitFor("Connection reset");
            Assert.Contains("网络已断开，请重新连接", host.Screen(Tip));
            // Started directly on the same port, because Proc.Server picks its own port and the
            // host must reconnect to the old one.
            server = new Proc("stubs/GameServer", "GameServer.dll", port.ToString());
            server.WaitFor("game server stand-in on");
            at = host.Output.Length;
            // Clicking yes on the tip reconnects, and the host logs in again with its saved
            // account.
            host.Type("click Canvas/PanelTip(Clone)/objOperation/btnYes");
            host.WaitFor("login success", at);
            Assert.DoesNotContain("PanelTip", See(host, "Canvas", Main));
            // This login's logged object closes right after the saved fields, without the normal
            // flag that the auto-login on connect carried.
            Assert.Contains(Saved + " }", server.Output);
        }
        finally { host.Dispose(); server.Dispose(); }
    }

    [Fact]
    public void J6_QQAndWeChatLogInThroughShareSdkAndRegister()
    {
        using Proc server = Proc.Server(out int port);
        foreach (var (button, name, channel) in new[] { ("qqLoginButton", "QQPlayer", "QQ"), ("wxLoginButton", "WxPlayer", "WECHAT") })
            using (Proc host = Start(port, Fresh()))
            {
                host.Type("click " + L + "loginback/" + button);
                Registering(host);
                Register(host, name);
                LoggedInAs(host, name);
                // The server's reply names the channel the host logged in through.
                Assert.Matches("S2C_Login \\{ \"result\": \"Login_RESULT_Success\", \"channel\": \"CHANNEL_TYPE_" + channel + "\"", server.Output);
            }
    }

    [Fact]
    public void J7_UcBuildLogsInThroughTheUcSdkAndXiaomiThroughItsCallback()
    {
        using Proc server = Proc.Server(out int port);
        // The bundle argument makes the host log in through that build's SDK when it connects,
        // with no button clicked, and land on the registration panel.
        using (Proc uc = Start(port, Fresh(), "--bundle com.ZenlaRia.Hoodle.aligames"))
        {
            Registering(uc);
            Register(uc, "UcPlayer");
            LoggedInAs(uc, "UcPlayer");
        }
        // The logged login carries that channel and the local session string as the account.
        Assert.Contains("C2S_Login { \"channel\": \"CHANNEL_TYPE_UC\", \"account\": \"uc_local_session\"", server.Output);
        using (Proc mi = Start(port, Fresh()))
        {
            // Delivered to the login panel as the SDK's callback would be. The account registered
            // is the part before the dot, 2882303.
            mi.Type("send Canvas/PanelLogin(Clone) miTalkLoginResponse 2882303.mi_session");
            Registering(mi);
            Register(mi, "MiPlayer");
            LoggedInAs(mi, "MiPlayer");
        }
        Assert.Contains("C2S_Register { \"channel\": \"CHANNEL_TYPE_XIAOMI\", \"account\": \"2882303\"", server.Output);
    }

    [Fact]
    public void J8_LockTipCountsDownOrIsDismissedAndARefusedLoginShowsTheFailureTip()
    {
        using Proc server = Proc.Server(out int port);
        using Proc host = Start(port, Fresh());
        // Reads the seconds from the lock tip. In the dump the line break appears as a literal
        // backslash-n, which the pattern matches before the digits.
        int Seconds() => int.Parse(Regex.Match(See(host, "Canvas/PanelLockTip(Clone)/text", "秒后"), "\\\\n(\\d+)秒后才可继续登录").Groups[1].Value);
        // The server refuses Star's logins for the next 4 seconds.
        server.Type("lock " + Star + " 4");
        AskCode(host, Star);
        host.WaitFor("Error: login failed");
        int first = Seconds();
        // Some time has already passed since the lock, so the tip shows 1 to 3 rather than 4.
        Assert.InRange(first, 1, 3);
        // Once its time is up, the lock tip closes by itself and the login buttons are back.
        host.Type("wait 4");
        string screen = host.Screen("Canvas");
        Assert.Contains("loginback/customLoginButton", screen);
        Assert.DoesNotContain("PanelLockTip", screen);
        server.Type("lock " + Star + " 60");
        int at = host.Output.Length;
        AskCode(host, Star);
        host.WaitFor("Error: login failed", at);
        first = Seconds();
        host.Type("wait 1.2");
        // After 1.2 s the tip's number has gone down, so the tip is counting.
        Assert.True(Seconds() < first);
        host.Type("click Canvas/PanelLockTip(Clone)/dismissButton");
        screen = host.Screen("Canvas");
        Assert.DoesNotContain("PanelLockTip", screen);
        Assert.Contains("loginback/customLoginButton", screen);

        // A code that another device's request replaced is still the client's, but the server refuses it.
        at = server.Output.Length;
        AskCode(host, "13912340008");
        string code = Sms(server, "13912340008", ref at);
        // A second install asks for the same phone, so the server issues a newer code. Sms moves
        // the offset past that newer line.
        using (Proc other = Start(port, Fresh())) { AskCode(other, "13912340008"); Sms(server, "13912340008", ref at); }
        Assert.Contains("登录失败 请重试！", TipAfter(host, "type " + Code + " " + code, "click " + L + "codePanel/verifyCodeButton", "wait 1"));
        // The host still holds its own code, the latest it received, so the client sends it, and
        // the server answers with a failure.
        Assert.Contains("Login_RESULT_Fail", server.Output.Substring(at));
    }

    [Fact]
    public void PhoneNumberIsElevenDigitsStartingWith13To18()
    {
        foreach (string ok in new[] { "13812345678", "18000000000" }) Assert.True(ok.isPhoneNumber());
        // The rejected inputs cover a 12 prefix, a 19 prefix, ten digits, twelve digits, a letter,
        // a leading space and the empty string.
        foreach (string bad in new[] { "12812345678", "19812345678", "1381234567", "138123456789", "1381234567a", " 13812345678", "" })
            Assert.False(bad.isPhoneNumber());
    }

    // Only the latest code the client received, and only for two minutes after it came.
    [Fact]
    public void CodeMustMatchTheLatestOneAndExpiresAfterTwoMinutes()
    {
        using Proc server = Proc.Server(out int port);
        using Proc host = Start(port, Fresh());
        string phone = "13912340009", verify = "click " + L + "codePanel/verifyCodeButton";
        int at = 0;
        AskCode(host, phone);
        string first = Sms(server, phone, ref at);
        // The time is taken when the host logs that the code arrived, because the two minutes are
        // counted from then.
        host.WaitFor("获取到验证码");
        DateTime came = DateTime.Now;
        Assert.Contains("请输入有效的验证码", TipAfter(host, "type " + Code + " 0" + first, verify));
        // Sleeps until 121 s after arrival. The right code is then refused as expired.
        Thread.Sleep(came.AddSeconds(121) - DateTime.Now);
        Assert.Contains("请输入有效的验证码", TipAfter(host, "type " + Code + " " + first, verify));
        host.Type("click " + L + "codePanel/reSendCodeButton");
        // By now the resend cooldown is over and a second code is requested.
        string second = Sms(server, phone, ref at);
        // Skipped if the server happened to issue the same code again, since the old code then
        // matches the latest one.
        if (second != first) Assert.Contains("请输入有效的验证码", TipAfter(host, "wait 0.5", "type " + Code + " " + first, verify));
        // No login has been sent, so every refusal so far happened on the client.
        Assert.DoesNotContain("C2S_Login", server.Output);
        host.Type("wait 0.5");
        Verify(host, second);
        Registering(host);
        // The code is not registered, so the client shows the registration panel, and the password
        // the server logged is the second code.
        Assert.Contains("\"password\": \"" + second + "\"", server.Output);
    }

    // Kept for auto-login: a login that succeeded with a code or token (J2, J5, J6). Not kept: the
    // test account's empty password, a login answered "not registered", a saved login refused.
    [Fact]
    public void AutoLoginKeepsOnlyALoginThatSucceededWithAPassword()
    {
        Proc server = Proc.Server(out int port);
        // Three installs: one stops at registration after a share login, one uses the test account
        // with its empty password, and one is a registered phone.
        int[] udp = { Fresh(), Fresh(), Fresh() };
        try
        {
            using (Proc qq = Start(port, udp[0])) { qq.Type("click " + L + "loginback/qqLoginButton"); Registering(qq); }
            using (Proc test = Start(port, udp[1])) { AskCode(test, "13800000000"); AtMain(test); }
            using (Proc phone = Start(port, udp[2])) RegisterPhone(server, phone, "13912340006", "Saved6");
            server.Dispose();
            // The new server, on a new port, refuses the phone's saved login, so the host shows
            // the login-failed tip.
            server = Proc.Server(out port);
            using (Proc phone = Start(port, udp[2])) Assert.Contains("登录失败 请重试！", See(phone, Tip, "登录失败"));
            // On the new server, every install, including the one whose login was just refused,
            // stays on the login screen.
            foreach (int u in udp)
                using (Proc host = Start(port, u))
                {
                    host.Type("wait 1");
                    Assert.Contains(L + "loginback/customLoginButton", host.Screen());
                }
            Assert.Single(Regex.Matches(server.Output, "C2S_Login"));
        }
        finally { server.Dispose(); }
    }

    // Issue 5: the client's own network code against the server stand-in, in-process.
    [Fact]
    public void PhoneGetsCodeIsToldNotRegisteredRegistersAndIsLoggedIn()
    {
        using Proc server = Proc.Server(out int port);
        UNetwork network = Singleton<UNetwork>.Instance;
        // The singleton may still hold state from an earlier test, so its connected flag is
        // cleared before connecting.
        network.isTcpConnected = false;
        // The shared instance connects once (its socket events and table); later it reconnects.
        var table = (System.Collections.IDictionary)typeof(UNetwork).GetField("methodDict", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(network);
        // An empty handler table means this process has not connected yet, so it connects.
        // Otherwise it reconnects to the new port.
        if (table.Count == 0) network.ConnectToServer("127.0.0.1", port.ToString());
        else network.ReConnect("127.0.0.1", port.ToString());
        // Steps up to 300 frames until connected, stepping at least four times so that the connect
        // events run.
        for (int i = 0; i < 300 && !(network.isTcpConnected && i > 3); i++) { EngineHost.Step(1 / 60f); Thread.Sleep(10); }
        // Handlers are registered only once per process, on the first run.
        if (network.MsgHandleEvent_Login == null) new MsgHandler().InitProcessEvent();
        var levels = GameDefine.dictLevelConfig;
        // The level table is loaded from JSON only if it is unset. The old value is restored in
        // finally.
        GameDefine.dictLevelConfig ??= JsonMapper.ToObject<Dictionary<string, LevelConfig>>(
            File.ReadAllText(Path.Combine(Proc.Root, "003_TorvaTor/Resources/ConfigData/LevelConfig.json")));
        var seen = new BlockingCollection<string>();
        // The current handlers are kept, so the lambdas added below can be removed by assigning
        // these back.
        var saved = (MsgOnGetCaptcha.GetCaptchaDelegateEvent, MsgOnLogin.LoginNotRegistEvent, MsgOnLogin.LoginSuccessEvent, MsgOnRegister.RegisterEvent);
        MsgOnGetCaptcha.GetCaptchaDelegateEvent += m => seen.Add("captcha " + m.Result);
        MsgOnLogin.LoginNotRegistEvent += () => seen.Add("not registered");
        MsgOnLogin.LoginSuccessEvent += m => seen.Add("logged in " + m.PlayerInfo.NickName);
        MsgOnRegister.RegisterEvent += m => seen.Add("register " + m.Result);
        // Waits up to 10 s for the next event and fails if none comes.
        string Next() { Assert.True(seen.TryTake(out string s, 10000)); return s; }
        try
        {
            string phone = "13912340005";
            int at = 0;
            MsgSend.SendGetCaptCha(phone);
            string code = Sms(server, phone, ref at);
            Assert.Equal("captcha RegistResultSuccess", Next());
            // The code checks out, but the phone has no account, so the login is answered with not
            // registered.
            MsgSend.SendLogin(new C2S_Login { Channel = E_CHANNEL_TYPE.ChannelTypePhone, Account = phone, Password = code, Normal = true });
            Assert.Equal("not registered", Next());
            MsgSend.SendRegister2(new C2S_Register
            {
                Channel = E_CHANNEL_TYPE.ChannelTypePhone, Account = phone, Captcha = code, NickName = "Issue5",
                Gender = E_GENDER.GenderMale, AvatarData = ByteString.CopyFrom(File.ReadAllBytes(Face)),
            });
            Assert.Equal("register RegistResultSuccess", Next());
            // A successful registration is followed by a login that carries the new nickname.
            Assert.Equal("logged in Issue5", Next());
        }
        finally
        {
            (MsgOnGetCaptcha.GetCaptchaDelegateEvent, MsgOnLogin.LoginNotRegistEvent, MsgOnLogin.LoginSuccessEvent, MsgOnRegister.RegisterEvent) = saved;
            GameDefine.dictLevelConfig = levels;
        }
    }
}
