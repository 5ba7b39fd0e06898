// J15 to J17 through the server stand-in and two hosts; in-process: which side a player is, the
// mirror of the attacker's ball on the defender, the revenge states of RevengeUI and PanelSettlement.
using System.Reflection;
using System.Text.RegularExpressions;
using TorvaTor;
using UnityEngine;
using Xunit;
using static TorvaTor.Network.MsgHandler;
using Object = UnityEngine.Object;

/// <summary>
/// Tests of battle roles and revenge. Some run with two host processes against the GameServer
/// process; the others call message handlers and UI components in-process.
/// </summary>
public class TwoPlayerTests
{
    /// <summary>
    /// Test and Star are phone accounts that log in without a code. Start clicks the main panel's
    /// start button.
    /// </summary>
    const string Test = "13800000000", Star = "13900000001", Start = "click Canvas/PanelMain(Clone)/startButton";

    // The screen at path once it holds text (or the last one after 10 s).
    static string Until(Proc host, string path, string text)
    {
        string screen = "";
        // Reads the screen up to 40 times, 250 ms apart (10 s). It returns the last screen even
        // without the text, so the assertion prints what was shown.
        for (int i = 0; i < 40 && !screen.Contains(text); i++, Thread.Sleep(250)) screen = host.Screen(path);
        return screen;
    }

    // a waits first, so a attacks; returns once both started and a's ball is moving.
    static void Battle(Proc server, Proc a, Proc b)
    {
        a.LogIn(Test);
        b.LogIn(Star);
        // a's match request must reach the server before b presses start; that order makes a the
        // attacker.
        a.Type(Start);
        server.WaitFor("C2S_MatchCompetitor");
        b.Type(Start);
        a.WaitFor("I'm Attacker");
        b.WaitFor("I'm Defender");
        // The inner wait finds the first S2C_BattleTimeStart within 30 s, and the outer one the
        // next after it, so both players have started.
        server.WaitFor("S2C_BattleTimeStart", server.WaitFor("S2C_BattleTimeStart", 0, 30));
        server.WaitFor("C2S_SyncBallPos");
    }

    static void Frames(int n) { for (int i = 0; i < n; i++) EngineHost.Step(1 / 60f); }

    [Fact]
    public void J15_PairedPlayersShareBallPaddleHitsEndCountdownAndResult()
    {
        using Proc server = Proc.Server(out int port);
        // Each host has its own UDP port, so the server's log lines can tell which player a
        // message went to.
        int udpA = Proc.FreePort(), udpB = Proc.FreePort();
        using Proc a = Proc.Host(port, udpA), b = Proc.Host(port, udpB);
        Battle(server, a, b);
        // Each init was answered at once, so the repeats every 0.3 s stopped during the 9 s before the start.
        Assert.Equal(2, server.Output.Split("C2S_UDPInit").Length - 1);
        // Server log lines read phone, then address:port, then message; this one is the attacker's
        // ball forwarded to the defender b.
        server.WaitFor(Star + " 127.0.0.1:" + udpB + " S2C_SyncBallPos");
        // A touch on the defender moves its paddle, which the server forwards to the attacker a.
        b.Type("touch 200");
        server.WaitFor(Test + " 127.0.0.1:" + udpA + " S2C_SynPaddlePos");
        // The attacker's ball hits a gem on the enemy side, so b logs the prop destroyed and shows
        // an explosion on its own field.
        a.Type("collide Hoodle0 Map/Enemy/gem_0_3");
        b.WaitFor("干掉道具BattlePlayerDefender");
        Assert.Contains("Map/Self/expodeEffect(Clone)", Until(b, "Map/Self", "expodeEffect"));
        // Typed into the server process, this alerts b that its opponent went offline, and b shows
        // the end-of-game countdown.
        server.Type("alert " + Star + " TargetOffline");
        Assert.Contains("centerObj/endGameCountdown", Until(b, "Canvas/PanelBattleMain(Clone)", "endGameCountdown"));
        a.Type("collide Hoodle0 Map/Enemy/Avatar");
        string field = Until(b, "Map/Self", "avatarExpodeEffect");
        Assert.Contains("Map/Self/avatarExpodeEffect(Clone)", field);
        // Whole trimmed lines are compared, so the avatarExpodeEffect path, which starts with the
        // same text, cannot count as the avatar itself.
        Assert.DoesNotContain("Map/Self/Avatar", field.Split('\n').Select(l => l.Trim()));
        // The attacker that hit the avatar sees the success result, and b sees the fail result.
        Assert.Contains("result/objSuccess/txtTitle", Until(a, "Canvas", "PanelSettlement"));
        Assert.Contains("result/objFail", Until(b, "Canvas", "PanelSettlement"));
    }

    [Fact]
    public void J16_RevengeSeenByTheWinnerAndAcceptedStartsANewBattle()
    {
        using Proc server = Proc.Server(out int port);
        using Proc a = Proc.Host(port, Proc.FreePort()), b = Proc.Host(port, Proc.FreePort());
        Battle(server, a, b);
        // a's hit on b's avatar ends the battle with b losing, which gives b the revenge button.
        a.Type("collide Hoodle0 Map/Enemy/Avatar");
        Until(b, "Canvas", "btnRevenge");
        // The output positions are kept so the rematch roles are searched only after this point,
        // not in the first battle's log.
        int fromA = a.Output.Length, fromB = b.Output.Length;
        b.Type("click Canvas/PanelSettlement(Clone)/result/btnRevenge");
        Assert.Contains("敢不敢再战一次", Until(a, "Canvas/PanelSettlement(Clone)/revenge", "敢不敢"));
        Assert.Contains("正在等待对方确认", b.Screen("Canvas/PanelSettlement(Clone)/revenge"));
        a.Type("click Canvas/PanelSettlement(Clone)/revenge/objRevengeNotice/btnAccept");
        Assert.Contains("准备战斗", Until(a, "Canvas/PanelSettlement(Clone)/revenge", "准备战斗"));
        Assert.Contains("对方已应战", Until(b, "Canvas/PanelSettlement(Clone)/revenge", "对方已应战"));
        Assert.Contains("matchedUI/competitor", Until(a, "Canvas", "PanelMatch"));
        Assert.Contains("matchedUI/competitor", Until(b, "Canvas", "PanelMatch"));
        // The roles swap for the rematch: b attacks and a defends.
        b.WaitFor("I'm Attacker", fromB);
        a.WaitFor("I'm Defender", fromA);
        // The rematch's board, filled after the ready countdown reset it, shows every prop gem that its CreateBattle sent.
        string sent = Regex.Match(server.Output.Substring(server.WaitFor("C2S_ReplyRevenge")), @"(\d+) prop gems").Groups[1].Value;
        // The wait gives both hosts a second to fill the rematch board before it is read.
        a.Type("wait 1");
        b.Type("wait 1");
        foreach (Proc p in new[] { a, b })
            Assert.Equal(sent, Regex.Matches(p.Screen("Map"), @"/propEffect\(Clone\)\r?$", RegexOptions.Multiline).Count.ToString());
    }

    [Fact]
    public void J17_LostServerTipReconnectsByEitherButtonOrFocusAndLogsInAgain()
    {
        // The server is not in a using block because the loop replaces it; the finally block
        // disposes whichever one is current.
        Proc server = Proc.Server(out int port);
        try
        {
            using Proc host = Proc.Host(port, Proc.FreePort());
            host.LogIn("13900000002");
            // Three ways to reconnect are tried: the yes button, the no button, and losing and
            // regaining focus.
            foreach (string[] how in new[] { new[] { "click Canvas/PanelTip(Clone)/objOperation/btnYes" },
                new[] { "click Canvas/PanelTip(Clone)/objOperation/btnNo" }, new[] { "focus off", "focus on" } })
            {
                // Killing the server makes the host show the lost-connection tip.
                server.Dispose();
                Assert.Contains("网络已断开，请重新连接", Until(host, "Canvas/PanelTip(Clone)", "网络已断开"));
                // The server is restarted on the same port, so the host can reach it again.
                server = new Proc("stubs/GameServer", "GameServer.dll", port.ToString());
                server.WaitFor("game server stand-in on");
                int from = host.Output.Length;
                host.Type(how);
                host.WaitFor("login success", from);
                server.WaitFor("S2C_Login");
                // Once the start button is back, the same screen must no longer hold the tip.
                Assert.DoesNotContain("PanelTip", Until(host, "Canvas", "startButton"));
            }
        }
        finally { server.Dispose(); }
    }

    // A fresh battle-side record for the in-process tests; the old one comes back afterwards.
    static void WithBaseInfo(E_BATTLE_PLAYER_TYPE side, Action act)
    {
        BaseInfo saved = GameDefine.baseInfo;
        // The player has id 7; the tests build battle pairs around that id.
        GameDefine.baseInfo = new BaseInfo { self = new PlayerInfo { Id = 7, NickName = "me" }, selfType = side };
        try { act(); }
        finally { GameDefine.baseInfo = saved; }
    }

    [Fact]
    public void SideIsFoundByPlayerIdAndOnlyARevengeWaitsToStart()
    {
        // The handler is private and static, so it is called through reflection.
        MethodInfo create = typeof(MsgOnCreateBattle).GetMethod("OnCreateBattle", BindingFlags.NonPublic | BindingFlags.Static);
        // The handler writes the creation event and the UDP server info, so both are saved and
        // restored afterwards.
        var saved = (MsgOnCreateBattle.CreateBattleEvent, RuntimeGameDefine.udpServerInfo);
        var told = new List<bool>();
        // Records only the second argument of each creation event.
        MsgOnCreateBattle.CreateBattleEvent = (m, now) => told.Add(now);
        S2C_CreateBattle Message(int attacker, int defender, E_BATTLE_TYPE type) => new S2C_CreateBattle
        {
            Result = E_PLAYER_STATUS.PlayerStatusInbattle, BattleType = type, UdpServer = new ServerInfo { Host = "127.0.0.1", Port = 9 },
            CompetePair = new CompeteGroup { Attacker = new PlayerBattleInfo { BaseInfo = new PlayerInfo { Id = attacker } }, Defender = new PlayerBattleInfo { BaseInfo = new PlayerInfo { Id = defender } } },
        };
        try
        {
            WithBaseInfo(E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow, () =>
            {
                // info is read once and the assertions read it again after each call, so the
                // handler must change this same object.
                BaseInfo info = GameDefine.baseInfo;
                // With id 7 as the attacker of a plain match, the player becomes the attacker and
                // isAI stays false.
                create.Invoke(null, new object[] { Message(7, 8, E_BATTLE_TYPE.BattleTypeMatch) });
                Assert.Equal((E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker, 7, 8, false), (info.selfType, info.selfBattleInfo.BaseInfo.Id, info.competitorBattleInfo.BaseInfo.Id, info.isAI));
                // Id 7 as defender in an AI match turns the side to defender and sets isAI.
                create.Invoke(null, new object[] { Message(8, 7, E_BATTLE_TYPE.BattleTypeMatchAi) });
                Assert.Equal((E_BATTLE_PLAYER_TYPE.BattlePlayerDefender, 7, 8, true), (info.selfType, info.selfBattleInfo.BaseInfo.Id, info.competitorBattleInfo.BaseInfo.Id, info.isAI));
                // A pair without this player changes no side; a revenge battle waits for the revenge view.
                create.Invoke(null, new object[] { Message(5, 6, E_BATTLE_TYPE.BattleTypeRevenge) });
                // Side and competitor are unchanged from the previous call.
                Assert.Equal((E_BATTLE_PLAYER_TYPE.BattlePlayerDefender, 8), (info.selfType, info.competitorBattleInfo.BaseInfo.Id));
                // The two match calls report true and the revenge call reports false.
                Assert.Equal(new[] { true, true, false }, told);
            });
        }
        finally { (MsgOnCreateBattle.CreateBattleEvent, RuntimeGameDefine.udpServerInfo) = saved; }
    }

    [Fact]
    public void OnlyTheDefenderMirrorsTheAttackersBallOfItsOwnId()
    {
        var saved = MsgOnSyncBallPos.SyncBallPosEvent;
        // The event is cleared so the assertions show only what the new ball subscribes.
        MsgOnSyncBallPos.SyncBallPosEvent = null;
        var holder = new GameObject("hc");
        // The holder stays inactive so its controller only supplies ballId and runs none of its
        // own updates.
        holder.SetActive(false);
        var hc = holder.AddComponent<HoodleController>();
        hc.ballId = 2;
        SynHoodle Ball()
        {
            var ball = new GameObject("ball").AddComponent<SynHoodle>();
            ball.hc = hc;
            // Two frames let the new ball start and subscribe, or not, depending on the current
            // side.
            Frames(2);
            return ball;
        }
        try
        {
            WithBaseInfo(E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker, () =>
            {
                SynHoodle own = Ball();
                // On the attacker's side the ball does not subscribe to ball sync.
                Assert.Null(MsgOnSyncBallPos.SyncBallPosEvent);
                Object.Destroy(own.gameObject);
            });
            WithBaseInfo(E_BATTLE_PLAYER_TYPE.BattlePlayerDefender, () =>
            {
                SynHoodle mirror = Ball();
                // Only the ball with Id 2 matches hc.ballId. Its (2, -3) is mirrored to (-2, 3)
                // and the ball with Id 1 at (4, 4) is ignored.
                MsgOnSyncBallPos.SyncBallPosEvent(new S2C_SyncBallPos
                {
                    Ball = { new Ball { Id = 2, Pos = new Position { X = 2, Y = -3 } }, new Ball { Id = 1, Pos = new Position { X = 4, Y = 4 } } },
                });
                Frames(2);
                Assert.Equal(new Vector3(-2, 3, 0), mirror.transform.position);
                Object.Destroy(mirror.gameObject);
                Frames(1);
                // Destroying the mirror ball, then one frame, removes its subscription.
                Assert.Null(MsgOnSyncBallPos.SyncBallPosEvent);
            });
        }
        finally
        {
            MsgOnSyncBallPos.SyncBallPosEvent = saved;
            Object.Destroy(holder);
            // One frame lets the deferred Destroy of the holder take effect.
            Frames(1);
        }
    }

    // A component with its serialized references filled by placeholders, as the host's prefabs hold them.
    static T Built<T>() where T : MonoBehaviour
    {
        var go = new GameObject(typeof(T).Name);
        // The object is built inactive so the component wakes only after its references are
        // filled.
        go.SetActive(false);
        T c = go.AddComponent<T>();
        EngineHost.FillPlaceholders(go);
        // Each countdown is given an array of 10 empty sprite slots.
        foreach (CountDown d in go.GetComponentsInChildren<CountDown>(true)) d.SpriteFrames = new Sprite[10];
        go.SetActive(true);
        // Two frames let the activated component run its start-up code before the test uses it.
        Frames(2);
        return c;
    }

    [Fact]
    public void RevengeViewShowsEachWaitWithItsCountdownAndACancelLeavesNothingToAnswer()
    {
        RevengeUI view = Built<RevengeUI>();
        try
        {
            foreach (var (type, tip, seconds) in new[] { (RevengeUI.WaitingType.ResponseYes, "对方已应战", 5), (RevengeUI.WaitingType.ResponseNo, "对方不敢应战", 5),
                (RevengeUI.WaitingType.AcceptWaiting, "准备战斗...", 5), (RevengeUI.WaitingType.AskRevenge, "正在等待对方确认...", 20) })
            {
                view.WaitingResponse(type);
                // For each wait, only the waiting part is shown, with its tip text, countdown
                // start and a running countdown.
                Assert.Equal((true, false, tip, seconds, true), (view.objWaiting.activeSelf, view.objRevengeNotice.activeSelf, view.txtTips.text, view.coundown.startNum, view.coundown.isPlaying));
            }
            view.OnReceiveRevenge("Kai");
            // A received request hides the waiting part and shows the notice with the accept
            // button and the sender's nickname in the text.
            Assert.Equal((false, true, true, "Kai:大意了，\n敢不敢再战一次？"), (view.objWaiting.activeSelf, view.objRevengeNotice.activeSelf, view.btnAccept.gameObject.activeSelf, view.txtReceiveRevengeTips.text));
            view.WaitingResponse(RevengeUI.WaitingType.AskRevenge);
            view.OnCancelRevenge("Kai");
            // A cancel that arrives during the ask wait stops the countdown, hides both buttons
            // and names who cancelled.
            Assert.Equal((false, false, false, "Kai取消了复仇"), (view.coundown.isPlaying, view.btnAccept.gameObject.activeSelf, view.btnRefuse.gameObject.activeSelf, view.txtReceiveRevengeTips.text));
        }
        finally { Object.Destroy(view.gameObject); Frames(1); }
    }

    [Fact]
    public void SettlementTurnsRevengeRepliesIntoTheirWaits()
    {
        // Building the panel sets its static instance and these handlers, so the previous values
        // are saved and restored in finally.
        var saved = (PanelSettlement.instance, MsgOnRequestRevenge.RevengeReceiverEvent, MsgOnReplyRevenge.RequesterStatusEvent,
            MsgOnReplyRevenge.ReplierResultEvent, MsgOnCancelRevenge.RequesterCancelRevengeEvent);
        PanelSettlement panel = Built<PanelSettlement>();
        // Returns the waiting tip when the waiting part is shown, and the notice text otherwise.
        string Shown() { Frames(2); return panel.revenge.objWaiting.activeSelf ? panel.revenge.txtTips.text : panel.revenge.txtReceiveRevengeTips.text; }
        var kai = new PlayerInfo { NickName = "Kai" };
        try
        {
            MsgOnRequestRevenge.RevengeReceiverEvent(kai);
            Assert.Equal("Kai:大意了，\n敢不敢再战一次？", Shown());
            // The result part is hidden while the revenge notice is shown.
            Assert.False(panel.result.gameObject.activeSelf);
            MsgOnCancelRevenge.RequesterCancelRevengeEvent(kai);
            Assert.Equal("Kai取消了复仇", Shown());
            // The asker hears the answer; the one who answered waits for the battle when it agreed.
            MsgOnReplyRevenge.ReplierResultEvent(E_PROCESS_RESULT.ProcessResultAgree, kai);
            Assert.Equal("对方已应战", Shown());
            MsgOnReplyRevenge.ReplierResultEvent(E_PROCESS_RESULT.ProcessResultReject, kai);
            Assert.Equal("对方不敢应战", Shown());
            MsgOnReplyRevenge.RequesterStatusEvent(E_REVENGE_RESULT.RevengeResultTargetSuccess, E_PROCESS_RESULT.ProcessResultAgree);
            Assert.Equal("准备战斗...", Shown());
            MsgOnReplyRevenge.ReplierResultEvent(E_PROCESS_RESULT.ProcessResultReject, kai);
            // A reject followed by a TargetCancel status still ends on the refusal text.
            MsgOnReplyRevenge.RequesterStatusEvent(E_REVENGE_RESULT.RevengeResultTargetCancel, E_PROCESS_RESULT.ProcessResultAgree);
            Assert.Equal("对方不敢应战", Shown());
        }
        finally
        {
            Object.Destroy(panel.gameObject);
            // One frame lets Destroy finish before the saved handlers are put back.
            Frames(1);
            (PanelSettlement.instance, MsgOnRequestRevenge.RevengeReceiverEvent, MsgOnReplyRevenge.RequesterStatusEvent,
                MsgOnReplyRevenge.ReplierResultEvent, MsgOnCancelRevenge.RequesterCancelRevengeEvent) = saved;
        }
    }
}
