// J11 to J14 through the server stand-in and the host; in-process: combo and refill, the rebound
// clamp, props, the AI's miss round, the countdown, the settlement's arrows and tips.
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using TorvaTor;
using TorvaTor.Resource;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Grid = TorvaTor.Grid;
using Object = UnityEngine.Object;
using static RuntimeGameDefine;
using static TorvaTor.E_PROP_TYPE;

public class BattleTests
{
    /// <summary>
    /// Start clicks the main panel's start button. Main is the path whose presence means the main
    /// panel is showing.
    /// </summary>
    const string Start = "click Canvas/PanelMain(Clone)/startButton", Main = "PanelMain(Clone)/startButton";

    static void Login(Proc host)
    {
        host.LogIn();
        Until(host, "Canvas", s => s.Contains(Main));
    }

    // The screen at path once ok holds (or the last one after 15 s).
    static string Until(Proc host, string path, Func<string, bool> ok)
    {
        string screen = host.Screen(path);
        // Up to 61 reads, 250 ms apart, which is about 15 seconds.
        for (int i = 0; i < 60 && !ok(screen); i++, Thread.Sleep(250)) screen = host.Screen(path);
        return screen;
    }

    /// <summary>
    /// The path has to fill the start of a dump line and be followed by a space or the line end. So
    /// "Hoodle0" does not match a line "Hoodle0/speedUpEffect".
    /// </summary>
    static bool Has(string screen, string path) => Regex.IsMatch(screen, "(?m)^" + Regex.Escape(path) + "( |$)");

    // Starts a match against the AI (or waits for the one asked for); returns once the ball is there.
    static void Battle(Proc server, Proc host, bool start = true)
    {
        // The offset is taken before starting, so only this match's time-start counts.
        int from = server.Output.Length;
        if (start) host.Type(Start);
        server.WaitFor("S2C_BattleTimeStart", from, 30);
        // Returns once the ball object Hoodle0 is in the dump.
        Assert.True(Has(Until(host, "Hoodle0", s => Has(s, "Hoodle0")), "Hoodle0"));
    }

    [Fact]
    public void J11_MatchWaitsCancelsTimesOutAndShowsBothPlayers()
    {
        using Proc server = Proc.Server(out int port), host = Proc.Host(port, Proc.FreePort());
        Login(host);
        host.Type(Start);
        Assert.Contains("waitingUI/btnExitMatch [button]", Until(host, "Canvas", s => s.Contains("waitingUI/countdown/decadeImage")));
        host.Type("click Canvas/PanelMatch(Clone)/waitingUI/btnExitMatch");
        // The exit button sends a cancel, and the host goes back to the main panel.
        server.WaitFor("C2S_CancelMatch");
        Assert.DoesNotContain("PanelMatch", Until(host, "Canvas", s => s.Contains(Main)));

        // No opponent within the 30 s countdown: back to main, and the server is told.
        server.Type("aiwait 60");
        // The server now waits 60 s before offering an AI opponent, which is longer than the
        // client's countdown.
        int from = server.WaitFor("AI opponents after 60 s");
        var clock = Stopwatch.StartNew();
        host.Type(Start);
        server.WaitFor("C2S_CancelMatch", from, 40);
        // The client gives up and cancels after about 30 s. The 28 to 36 range allows for startup
        // and polling.
        Assert.InRange(clock.Elapsed.TotalSeconds, 28, 36);
        Assert.DoesNotContain("PanelMatch", Until(host, "Canvas", s => s.Contains(Main)));

        // With a 3 s AI wait, a match is made.
        server.Type("aiwait 3");
        host.Type(Start);
        string match = Until(host, "Canvas", s => s.Contains("matchedUI/competitor/rank"));
        foreach (string side in new[] { "self", "competitor" })
            Assert.Matches(side + "/avatar\n.*/rankIcon\n.*/playerName text=\".+\"\n.*/winRate text=\"\\d+%\"\n.*/rank text=\"\\d+\"", match);
        string battle = Until(host, "Canvas", s => s.Contains("PanelBattleMain"));
        Assert.Contains("PanelBattleMain(Clone)/centerObj/beginGameCountdown", battle);
        Assert.DoesNotContain("PanelMatch", battle);
    }

    [Fact]
    public void J12_BattleHitsPaddleEdgeGemAndEndsOnTheAvatar()
    {
        using Proc server = Proc.Server(out int port), host = Proc.Host(port, Proc.FreePort());
        Login(host);
        Battle(server, host);
        // The paddle and the left edge are hit in turn. The server logs the edge hit.
        host.Type("collide Hoodle0 Map/Self/Paddle", "collide Hoodle0 Map/EdgeLeft");
        server.WaitFor("C2S_SynHitInfo { \"hitType\": \"HIT_TYPE_EDGE\" }");
        host.Type("collide Hoodle0 Map/Enemy/gem_0_0");
        // Hitting the enemy's gem sends a kill for the defender's targets, and the enemy side
        // shows the explosion effect.
        server.WaitFor("C2S_KillTarget { \"owner\": \"BATTLE_PLAYER_Defender\", \"destoryedTargetList\": [ {");
        Assert.Contains("Map/Enemy/expodeEffect(Clone)", host.Screen("Map/Enemy"));
        host.Type("collide Hoodle0 Map/Enemy/Avatar");
        // Hitting the enemy avatar ends the battle: the defender dies, the server logs a win and a
        // player kill.
        host.WaitFor("dead:BattlePlayerDefender");
        server.WaitFor("S2C_SynCompeteResult { \"result\": \"BATTLE_RESULT_WIN\"");
        server.WaitFor("C2S_KillTarget { \"isPlayer\": true, \"owner\": \"BATTLE_PLAYER_Defender\" }");
    }

    [Fact]
    public void J13_CaughtPropGoesToTheBagAndActsUntilEffectEnd()
    {
        using Proc server = Proc.Server(out int port), host = Proc.Host(port, Proc.FreePort());
        Login(host);
        Battle(server, host);
        // Hits the enemy's front row until a prop gem drops (it falls without its background).
        string drop = null;
        // Hits row 0, columns 0 to 7 in turn, up to 80 times. A dropped prop is a gem clone that
        // has a sprite but no bg child.
        for (int i = 0; i < 80 && drop == null; i++)
        {
            host.Type("collide Hoodle0 Map/Enemy/gem_0_" + i % 8);
            string screen = host.Screen("Map/Enemy");
            drop = Regex.Matches(screen, @"(?m)^(Map/Enemy/gem_\d_\d\(Clone\))/sprite$").Select(m => m.Groups[1].Value).FirstOrDefault(g => !screen.Contains(g + "/bg"));
        }
        Assert.NotNull(drop);
        // A second contact while it flies to the bag gains nothing more.
        host.Type("collide " + drop + " Map/Self/Paddle", "collide " + drop + " Map/Self/Paddle");
        // The returned position is just past the logged prefix, so the next six characters begin
        // the prop's type name. PropTypeSpeedup, for example, gives "Speedu".
        int at = host.WaitFor("获取道具PropType");
        string type = host.Output.Substring(at, 6);
        const string bag = "Canvas/PanelBattleMain(Clone)/bottomObj";
        Assert.Contains(bag + "/propsBag_0/Image", Until(host, bag, s => s.Contains("propsBag_0/Image")));
        // The two contacts produced one gain.
        Assert.Single(Regex.Matches(server.Output, "C2S_GainProp"));
        host.Type("click " + bag + "/propsBag_0");
        server.WaitFor("C2S_UseProp");
        // Using the prop empties the slot's icon.
        Assert.DoesNotContain("propsBag_0/Image", host.Screen(bag));
        // Speed-up shows the ball's effect, a split two more balls; widening shows nothing.
        (string path, string shown) = type == "Speedu" ? ("Hoodle0", "Hoodle0/speedUpEffect") : type == "Triple" ? ("Hoodle2", "Hoodle2") : (null, null);
        if (path != null) Assert.True(Has(Until(host, path, s => Has(s, shown)), shown));
        server.WaitFor("S2C_EffectEnd", 0, 15);
        // After the server's effect end, the effect object or the extra ball is gone.
        if (path != null) Assert.False(Has(Until(host, path, s => !Has(s, shown)), shown));
        // The emptied slot has nothing left to use.
        host.Type("click " + bag + "/propsBag_0");
        // The screen read lets the click's frame run before checking that no second use was sent.
        host.Screen(bag);
        Thread.Sleep(500);
        Assert.Single(Regex.Matches(server.Output, "C2S_UseProp"));
    }

    [Fact]
    public void J14_SettlementFailContinueWinClose()
    {
        using Proc server = Proc.Server(out int port), host = Proc.Host(port, Proc.FreePort());
        Login(host);
        Battle(server, host);
        host.Type("collide Hoodle0 Map/Self/Avatar");
        string fail = Until(host, "Canvas", s => s.Contains("PanelSettlement"));
        // Hitting one's own avatar loses the battle. The panel shows the fail result and a tip.
        Assert.Contains("result/objFail", fail);
        Assert.DoesNotContain("objSuccess", fail);
        Assert.Matches("txtTips text=\".+\"", fail);

        int from = server.Output.Length;
        host.Type("click Canvas/PanelSettlement(Clone)/result/btnContinue");
        // Continue goes straight to matching, and the server is asked for an opponent.
        Assert.Contains("PanelMatch(Clone)/waitingUI", host.Screen());
        server.WaitFor("C2S_MatchCompetitor", from);
        Battle(server, host, false);
        host.Type("collide Hoodle0 Map/Enemy/Avatar");
        // Only results after the continue are read, so the values come from the win.
        from = server.WaitFor("S2C_SynCompeteResult", from);
        string result = server.Output.Substring(from);
        string win = Until(host, "Canvas", s => s.Contains("objSuccess/txtTitle"));
        // Three stars are shown with the title.
        Assert.Matches("starts_0\n.*starts_1\n.*starts_2\n.*txtTitle text=\"完美之战\"", win);
        foreach ((string text, string key) in new[] { ("txtAddedCoin text=\"+", "gold"), ("txtAddedExp text=\"+", "integral"), ("txtDistrictRank text=\"", "integralRank"), ("txtFriendRank text=\"", "friendRank") })
            Assert.Contains(text + Regex.Match(result, "\"" + key + "\": (\\d+)").Groups[1].Value + "\"", win);
        Assert.Matches("(?s)districtArrow.*friendArrow", win);
        host.Type("click Canvas/PanelSettlement(Clone)/btnCls");
        Assert.DoesNotContain("PanelSettlement", Until(host, "Canvas", s => s.Contains(Main)));
    }

    // In-process parts: objects under one root and singletons on an inactive holder (no Awake), both
    // removed in Dispose; the config tables from Resources.
    sealed class Rig : IDisposable
    {
        /// <summary>
        /// Each name selects a GameDefine field dict&lt;Name&gt;Config, filled from Resources file
        /// ConfigData/&lt;Name&gt;Config through ResLoad of that dictionary's value type.
        /// </summary>
        static readonly string[] Tables = { "Block", "Prop", "Audio", "PlayTip" };
        public readonly GameObject Root = new GameObject("BattleTestsRoot"), Holder = new GameObject("BattleTestsHolder");
        readonly List<Type> singles = new List<Type>();

        /// <summary>
        /// The private static instance field of UnitySingleton for the given type. Single sets it,
        /// and Dispose clears it.
        /// </summary>
        static FieldInfo Instance(Type t) => typeof(UnitySingleton<>).MakeGenericType(t).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);

        public Rig()
        {
            // Set before any component is added.
            Holder.SetActive(false);
            foreach (string t in Tables)
            {
                FieldInfo f = typeof(GameDefine).GetField("dict" + t + "Config");
                f.SetValue(null, typeof(ResLoad<>).MakeGenericType(f.FieldType.GetGenericArguments()[1]).GetMethod("LoadResourcesJson").Invoke(null, new object[] { "ConfigData/" + t + "Config" }));
            }
            // Also called in Dispose, so each test starts and leaves with the runtime values
            // Resume sets.
            RuntimeGameDefine.Resume();
        }

        public T Single<T>() where T : MonoBehaviour
        {
            singles.Add(typeof(T));
            T c = Holder.AddComponent<T>();
            // Points the singleton at the component on the holder, so code under test that uses
            // Instance finds it.
            Instance(typeof(T)).SetValue(null, c);
            return c;
        }

        public void Dispose()
        {
            Object.DestroyImmediate(Root);
            Object.DestroyImmediate(Holder);
            // Cleared so that a later test does not get a destroyed component from Instance.
            foreach (Type t in singles) Instance(t).SetValue(null, null);
            RuntimeGameDefine.Resume();
        }
    }

    /// <summary>
    /// Runs 60 frames per second. For example, 1.02 s rounds to 61 frames.
    /// </summary>
    static void Frames(float seconds) { for (int i = 0; i < Math.Round(seconds * 60); i++) EngineHost.Step(1 / 60f); }

    /// <summary>
    /// Cells record an id and a position. BlockId is the kind compared for combos, and 0 is left
    /// empty by the test.
    /// </summary>
    static Grid Cell(int id, int block, int row = 0, int col = 0) => new Grid { Id = id, BlockId = block, Pos = new GridPos { Row = row, Col = col } };

    static GameObject Node(string name, GameObject parent)
    {
        var g = new GameObject(name);
        g.transform.SetParent(parent.transform, false);
        return g;
    }

    /// <summary>
    /// Lists cells as id:row,col, for example "1:0,1".
    /// </summary>
    static string Cells(IEnumerable<Grid> grids) => string.Join(" ", grids.Select(g => g.Id + ":" + g.Pos.Row + "," + g.Pos.Col));

    [Fact]
    public void Combo_ClearsTheGroupAndRefillsEachColumnFromTheRemainList()
    {
        using var rig = new Rig();
        // Rows 1-2 of columns 3-4 hold the avatar (0).
        int[,] board = { { 1001, 1002, 1005, 1005, 1005, 1005, 1001, 1001 }, { 1001, 1002, 1002, 0, 0, 1004, 1004, 1004 }, { 1001, 1001, 1002, 0, 0, 1003, 1003, 1003 } };
        // Gives 1003, the kind every refill cell carries, an entry in the sprite table.
        rig.Single<MapController>().dictSprite[1003] = null;
        EngineHost.FillPlaceholders(rig.Holder);
        for (int r = 0; r < 3; r++)
            for (int c = 0; c < 8; c++)
                if (board[r, c] != 0)
                {
                    GameObject g = Node($"gem_{r}_{c}", rig.Root);
                    g.transform.localPosition = new Vector3(c, r, 0);
                    var gem = g.AddComponent<GemController>();
                    (gem.coll, gem.spriteObj, gem.bgObj, gem.grid) = (g.AddComponent<BoxCollider2D>(), Node("sprite", g), Node("bg", g), Cell(r * 8 + c, board[r, c], r, c));
                    gem.sr = gem.spriteObj.AddComponent<SpriteRenderer>();
                }
        var ctrl = rig.Root.AddComponent<BattlefieldController>();
        var game = rig.Single<GameController>();
        // Nine refill cells, ids 101 to 109, all of kind 1003.
        game.selfRemainGridList = Enumerable.Range(101, 9).Select(id => Cell(id, 1003)).ToList();

        // The 1002 group: column 1 loses rows 0-1, column 2 rows 1-2; refills take the list in order.
        List<Grid> combo = MapHelper.CalcComboBlock(ctrl.blocks[0, 1], ctrl.blocks, true);
        Assert.Equal("1:0,1 9:1,1 10:1,2 18:2,2", Cells(combo.OrderBy(g => g.Id)));
        // Row 2's 1001 in column 1 falls to row 0, leaving rows 1 and 2 of both columns to refill.
        // Four cells are taken, so 105 is next.
        Assert.Equal("101:1,2 102:2,2 103:1,1 104:2,1", Cells(MapHelper.filledInBlockList));
        Assert.Equal(105, game.selfRemainGridList[0].Id);
        ctrl.HitObjects(combo.ToArray());
        ctrl.FillInBlocks(MapHelper.filledInBlockList.ToArray());
        Frames(3);
        // The 1001 of row 2 fell to row 0 and the refills took rows 1-2; all are normal again.
        Assert.Equal(new[] { 1001, 1003, 1003, 1005, 1003, 1003 }, new[] { 1, 2 }.SelectMany(c => Enumerable.Range(0, 3).Select(r => ctrl.blocks[r, c].grid.BlockId)));
        Assert.All(ctrl.blocks.Cast<GemController>().Where(g => g != null), g => Assert.Equal(GemController.Status.Normal, g.status));

        // Columns 3 and 4 refill their only row, 0; columns 2 and 5 their top row.
        combo = MapHelper.CalcComboBlock(ctrl.blocks[0, 3], ctrl.blocks, true);
        Assert.Equal(new[] { 2, 3, 4, 5 }, combo.Select(g => g.Pos.Col).OrderBy(c => c));
        // Row 0's four 1005s go. Columns 2 and 5 drop their upper cells and refill row 2, while
        // columns 3 and 4 have only row 0 below the avatar.
        Assert.Equal("105:2,2 106:2,5 107:0,4 108:0,3", Cells(MapHelper.filledInBlockList));

        // With the remain list used up the group is still cleared.
        game.selfRemainGridList.Clear();
        // Row 0's two 1001s at columns 6 and 7.
        Assert.Equal(2, MapHelper.CalcComboBlock(ctrl.blocks[0, 6], ctrl.blocks, true).Count);
        Assert.Empty(MapHelper.filledInBlockList);
    }

    [Fact]
    public void Rebound_KeepsBetween30And60DegreesFromTheNormal()
    {
        using var rig = new Rig();
        GameObject wall = Node("wall", rig.Root), ball = Node("ball", rig.Root);
        wall.AddComponent<BoxCollider2D>().size = new Vector2(0.8f, 20);
        // The wall's face toward the ball has the normal (1, 0).
        wall.transform.localPosition = new Vector3(-5, 0, 0);
        var hoodle = ball.AddComponent<HoodleController>();
        const BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
        // Outgoing angles from the wall's normal (1, 0) before the clamp, and after it.
        foreach ((double before, double after) in new[] { (10, 30), (45, 45), (80, 60), (-10, -30), (-50, -50), (-85, -60) })
        {
            double a = before * Math.PI / 180;
            // The incoming velocity is set so that a mirror bounce would leave at the angle
            // before. Speed 9 checks that the result is still normalized.
            typeof(HoodleController).GetField("lastFrameRbVelocity", own).SetValue(hoodle, new Vector2(-(float)Math.Cos(a), (float)Math.Sin(a)) * 9);
            var dir = (Vector2)typeof(HoodleController).GetMethod("GetNormalizedReboundDirection", own, new[] { typeof(Collision2D) }).Invoke(hoodle, new object[] { new Collision2D(wall, ball) });
            Assert.Equal(1, dir.magnitude, 3);
            // Angles below 30 degrees rise to 30 and angles above 60 fall to 60, keeping their
            // sign. 45 and -50 pass unchanged.
            Assert.Equal(after, Math.Atan2(dir.y, dir.x) * 180 / Math.PI, 1);
        }
    }

    [Fact]
    public void Props_ExclusionEffectsSidesAndEffectEnd()
    {
        using var rig = new Rig();
        PropManager props = PropManager.Instance;
        var calls = new List<string>();
        PropManager.SpeedupDelegate speed = on => calls.Add("speed " + on);
        PropManager.WidenDelegate widen = (self, on) => calls.Add("widen " + self + on);
        PropManager.DivideDelegate divide = (self, on) => calls.Add("split " + self + on);
        props.OnSpeedup += speed; props.OnWiden += widen; props.OnDivide += divide;
        try
        {
            Prop Of(E_PROP_TYPE t) => new Prop { Id = (int)t, Type = t };
            float v = GameDefine.hoodleVelocity, len = GameDefine.lengthPaddle, max = GameDefine.xMaxPaddle;
            E_PROP_TYPE s = PropTypeSpeedup, w = PropTypeWiden, t = PropTypeTriple;
            gainedPropList.Add(Of(s));
            // Speedup doubles the ball velocity until its effect ends.
            props.UseProp(gainedPropList[0]);
            Assert.True(props.CheckPropExclusion(Of(s)));
            Assert.Equal(2 * v, hoodleVelocity);
            props.EndPropEffect(s);
            Assert.Equal(v, hoodleVelocity);

            // Widen: half as long again and that much less travel; only one's own widen excludes another.
            props.UseProp(Of(w), false);
            Assert.True(props.CheckPropExclusion(Of(w)));
            props.EndPropEffect(w, false);
            props.UseProp(Of(w));
            // With a length of 2 and a max of 5, for example, a widen gives length 3 and limits of
            // ±4.5.
            Assert.Equal((1.5f * len, -(max - 0.25f * len), max - 0.25f * len), (lengthPaddle, xMinPaddle, xMaxPaddle));
            Assert.False(props.CheckPropExclusion(Of(w)));
            props.EndPropEffect(w);
            Assert.Equal((len, -max, max), (lengthPaddle, xMinPaddle, xMaxPaddle));
            Assert.True(props.CheckPropExclusion(Of(w)));

            // Split: either side's running split excludes another until its EffectEnd.
            props.UseProp(Of(t), false);
            // The competitor's split is listed as the competitor's running prop.
            Assert.Single(competitorUsingPropList);
            Assert.False(props.CheckPropExclusion(Of(t)));
            props.EndPropEffect(t, false);
            Assert.True(props.CheckPropExclusion(Of(t)));
            // Each delegate call records the side (self) and then whether the effect is on, in the
            // order the props were used and ended.
            Assert.Equal("speed True,speed False,widen FalseTrue,widen FalseFalse,widen TrueTrue,widen TrueFalse,split FalseTrue,split FalseFalse", string.Join(",", calls));
        }
        finally { props.OnSpeedup -= speed; props.OnWiden -= widen; props.OnDivide -= divide; }
    }

    [Fact]
    public void Ai_MissRoundByWinRate()
    {
        // 300 draws per rate, reduced to the distinct rounds. 3 plus 10 gives the base round 13.
        int[] Rounds(int rate) => Enumerable.Range(0, 300).Select(_ => Singleton<AI>.Instance.CalcNextMissRound(3, 10, rate)).Distinct().OrderBy(r => r).ToArray();
        // The win rate is the chance of the base round; the rest splits evenly between one round earlier and later.
        Assert.Equal(new[] { 13 }, Rounds(100));
        Assert.Equal(new[] { 12, 14 }, Rounds(0));
        Assert.Equal(new[] { 12, 13, 14 }, Rounds(50));
    }

    [Fact]
    public void CountDown_EachNumberOneIntervalFinishesOnceAtZero()
    {
        using var rig = new Rig();
        var music = rig.Single<MusicMgr>();
        music.audioEffect = rig.Holder.AddComponent<AudioSource>();
        // Sound effects are turned off before the countdown plays.
        music.TurnEffect(false);
        var cd = rig.Root.AddComponent<CountDown>();
        cd.SpriteFrames = new Sprite[10];
        EngineHost.FillPlaceholders(rig.Root);
        int finished = 0;
        cd.OnCountdownFinished += () => finished++;
        // The last character of each digit sprite's name. The tens digit is left out while its
        // image is hidden.
        string Shown() => (cd.decadeImage.gameObject.activeSelf ? cd.decadeImage.sprite.name[^1..] : "") + cd.unitImage.sprite.name[^1..];

        cd.PlayReverse(12);
        Assert.Equal("12", Shown());
        // Started before its first frame, as the battle's 3-2-1 is.
        cd.PlayReverse(3);
        var shown = new List<string> { Shown() };
        // Each step runs 61 frames, a little over one interval, so each number shows once.
        for (int i = 0; i < 4; i++) { Frames(1.02f); shown.Add(Shown()); }
        Assert.Equal(new[] { "3", "2", "1", "0", "0" }, shown);
        // The finish event fired once, at zero.
        Assert.Equal(1, finished);
        Assert.False(cd.IsPlaying);
        // Stopped after its end, it keeps showing 0 and does not finish again.
        cd.Stop();
        Assert.Equal(("0", 1), (Shown(), finished));
    }

    [Fact]
    public void Settlement_ArrowsBySignTipsFromTheWholeTable()
    {
        using var rig = new Rig();
        var sprites = rig.Single<SpriteMgr>();
        EngineHost.FillPlaceholders(rig.Holder);
        var result = rig.Root.AddComponent<ResultUI>();
        result.starts = new GameObject[3];
        EngineHost.FillPlaceholders(rig.Root);
        // With these arguments the district arrow points down, the friend arrow up, and two of the
        // three stars are lit.
        result.SetWinInfo(2, 20, 20, 7, -1, 3, 2);
        Assert.Equal((sprites.downArrow, sprites.upArrow), (result.districtArrow.sprite, result.friendArrow.sprite));
        Assert.Equal(new[] { true, true, false }, result.starts.Select(s => s.activeSelf));

        var panel = rig.Holder.AddComponent<PanelSettlement>();
        // The tip text reuses the title's text field, since only the text matters here.
        panel.txtTips = result.txtTitle;
        MethodInfo open = typeof(PanelSettlement).GetMethod("OnOpen", BindingFlags.NonPublic | BindingFlags.Instance);
        var seen = Enumerable.Range(0, 100).Select(_ => { open.Invoke(panel, null); return panel.txtTips.text; }).Distinct().OrderBy(t => t);
        // Over 100 openings, every tip in the tip table is drawn at least once, and nothing else
        // is.
        Assert.Equal(GameDefine.dictPlayTipConfig.Values.Select(t => t.tip).OrderBy(t => t), seen);
    }
}
