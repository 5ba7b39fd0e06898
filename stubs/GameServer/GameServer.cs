// Stand-in for the game's server: a plain console program on 127.0.0.1 (TCP PORT, UDP PORT+1) that
// speaks the client's frame (4-byte little-endian payload length, 2-byte little-endian E_MSG_ID,
// protobuf payload) with the project's own message classes. Accounts, captchas, waiting players and
// battles are kept in memory. Usage: GameServer PORT [CONFIGDATA_DIR]
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using TorvaTor;
using static TorvaTor.E_MSG_ID;
using static TorvaTor.E_REGIST_RESULT;
using static TorvaTor.E_REVENGE_RESULT;
using static TorvaTor.E_RESOURCE_TYPE;
using static TorvaTor.E_RANK_TYPE;
using static TorvaTor.E_BATTLE_TYPE;
using static TorvaTor.E_Login_RESULT;
using static TorvaTor.E_GENDER;

class Account
{
    public string Key, Password = "";
    public PlayerInfo Info;
    public List<bool> Results = new List<bool>();
    public HashSet<int> Friends = new HashSet<int>();
    public DateTime LockedUntil;
    public E_NOTIFY_RESULT LastAlert;
    public int AiRate;
}

class Session
{
    public int N, Ticket;
    public NetworkStream Stream;
    public Account Acc, RevengeTo;
    public string LanIp = "", WanIp = "", PendAcc, PendPass;
    public E_CHANNEL_TYPE PendCh;
    public IPEndPoint Udp;
    public Battle Battle;
    public string Name => "#" + N + (Acc != null ? " " + Acc.Key : "");
}

class Battle
{
    public long Id;
    public Account[] P = new Account[2];
    public Session[] S = new Session[2];
    public DateTime Created = DateTime.Now, Started;
    public bool Over;
    public int Round;
    public HashSet<Session> Ready = new HashSet<Session>();
    public int Side(Session s) => S[0] == s ? 0 : 1;
}

static class GameServer
{
    const E_UNIVERSAL_MSG_TARGET Me = E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester, Them = E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver;
    const E_UNIVERSAL_RESULT Ok = E_UNIVERSAL_RESULT.UniversalResultSuccess, Fail = E_UNIVERSAL_RESULT.UniversalResultFail;
    static readonly object Gate = new object();
    static readonly Random R = new Random();
    static readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
    static readonly Dictionary<string, (string code, DateTime until)> Codes = new Dictionary<string, (string, DateTime)>();
    static readonly List<Session> Sessions = new List<Session>(), Waiting = new List<Session>();
    static readonly HashSet<string> FreeAccounts = new HashSet<string> { "13800000000" };
    static readonly List<int> NormalBlocks = new List<int>(), PropBlocks = new List<int>();
    static readonly Dictionary<int, (E_PROP_TYPE type, double time)> Props = new Dictionary<int, (E_PROP_TYPE, double)>();
    static readonly SortedDictionary<int, int> Levels = new SortedDictionary<int, int>();
    static string[] Boys, Girls;
    static UdpClient Udp;
    static int UdpPort, NextId = 10000, NextAi = 900000, NextGrid, SessionSeq, AiWait = 3;
    static long BattleSeq;
    static string AvatarDir, ResUrl;
    // A 16 x 16 PNG that every account without its own photo gets as its avatar.
    const string DefaultAvatar = "avatar.png", AvatarPng = "iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAIAAACQkWg2AAAAFklEQVR42mM4UaFBEmIY1TCqYfhqAAADaGgQ4a3ZQQAAAABJRU5ErkJggg==";

    // The request class of id MsgIdNAME is C2S_NAME, or C2S_NAME without its group (Battle, Player, World).
    static readonly Dictionary<E_MSG_ID, MessageParser> In = Enum.GetValues<E_MSG_ID>()
        .Select(id => (id, t: C2S(id.ToString().Substring(5)) ?? C2S(Regex.Replace(id.ToString(), "^MsgId(Battle|Player|World)", ""))))
        .Where(x => x.t != null).ToDictionary(x => x.id, x => (MessageParser)x.t.GetProperty("Parser").GetValue(null));

    static Type C2S(string name) => typeof(PlayerInfo).Assembly.GetType("TorvaTor.C2S_" + name, false, true);

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 11111;
        UdpPort = port + 1;
        string data = args.Length > 1 ? args[1] : FindData();
        LoadData(data);
        AvatarDir = Path.Combine(Path.GetTempPath(), "hoodle-avatars");
        Directory.CreateDirectory(AvatarDir);
        File.WriteAllBytes(Path.Combine(AvatarDir, DefaultAvatar), Convert.FromBase64String(AvatarPng));
        ResUrl = new Uri(AvatarDir + "/").AbsoluteUri;
        var tcp = new TcpListener(IPAddress.Loopback, port);
        tcp.Start();
        Udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, UdpPort));
        Console.WriteLine("game server stand-in on 127.0.0.1 tcp " + port + " udp " + UdpPort + ", data " + data);
        new Thread(() => { while (true) { var c = tcp.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        new Thread(UdpLoop) { IsBackground = true }.Start();
        string line;
        while ((line = Console.ReadLine()) != null)
            lock (Gate) Command(line.Trim());
        Thread.Sleep(Timeout.Infinite);
    }

    #region data
    static string FindData()
    {
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
            {
                var p = Path.Combine(d.FullName, "003_TorvaTor", "Resources", "ConfigData");
                if (Directory.Exists(p)) return p;
            }
        throw new DirectoryNotFoundException("003_TorvaTor/Resources/ConfigData not found; give it as the second argument");
    }

    static IEnumerable<JsonElement> Table(string dir, string name) => File.Exists(Path.Combine(dir, name))
        ? JsonDocument.Parse(File.ReadAllText(Path.Combine(dir, name))).RootElement.EnumerateObject().Select(p => p.Value).ToList()
        : new List<JsonElement>();

    static double Num(JsonElement e, string name) => e.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetDouble() : 0;

    static string[] Lines(string path) => File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray() : new string[0];

    static void LoadData(string dir)
    {
        foreach (var b in Table(dir, "BlockConfig.json"))
            (Num(b, "relatePropId") != 0 ? PropBlocks : NormalBlocks).Add((int)Num(b, "id"));
        foreach (var p in Table(dir, "PropConfig.json"))
            Props[(int)Num(p, "id")] = ((E_PROP_TYPE)(int)Num(p, "type"), Num(p, "effectTime"));
        foreach (var l in Table(dir, "LevelConfig.json"))
            Levels[(int)Num(l, "level")] = (int)Num(l, "integral");
        if (NormalBlocks.Count + PropBlocks.Count == 0) throw new InvalidDataException("no blocks in " + dir + "/BlockConfig.json");
        var res = Path.GetDirectoryName(Path.GetFullPath(dir).TrimEnd('/'));
        Boys = Lines(Path.Combine(res, "names_boy.txt"));
        Girls = Lines(Path.Combine(res, "names_girl.txt"));
        foreach (var a in Lines(Path.Combine(res, "starAccounts.txt"))) FreeAccounts.Add(a);
        foreach (var a in FreeAccounts)
        {
            bool boy = R.Next(2) == 0;
            var acc = NewAccount(a, Pick(boy, "Star " + a.Substring(Math.Max(0, a.Length - 4))), boy ? GenderMale : GenderFemale, "");
            acc.Info.Integral = R.Next(0, 1500);
            acc.Info.Charm = R.Next(0, 500);
            acc.Info.Grade = Level(acc.Info.Integral);
        }
    }

    static string Pick(bool boy, string fallback) => (boy ? Boys : Girls) is var n && n.Length > 0 ? n[R.Next(n.Length)] : fallback;

    static int Level(int integral) => Levels.Where(l => integral >= l.Value).Select(l => l.Key).DefaultIfEmpty(1).Max();
    #endregion

    #region transport
    static byte[] Frame(E_MSG_ID id, IMessage m)
    {
        var p = m.ToByteArray();
        var f = new byte[6 + p.Length];
        BinaryPrimitives.WriteInt32LittleEndian(f, p.Length);
        BinaryPrimitives.WriteInt16LittleEndian(f.AsSpan(4), (short)id);
        p.CopyTo(f, 6);
        return f;
    }

    static void Log(string dir, string who, IMessage m)
    {
        var text = m.ToString();
        Console.WriteLine(dir + " " + who + " " + m.GetType().Name + " " + (text.Length > 300 ? text.Substring(0, 300) + "..." : text));
    }

    static void Send(Session s, E_MSG_ID id, IMessage m)
    {
        if (s == null || s.Stream == null) return;
        Log("->", s.Name, m);
        try { lock (s) s.Stream.Write(Frame(id, m)); }
        catch (Exception e) { Console.WriteLine("   send failed: " + e.Message); }
    }

    // Ball and paddle positions go to the player's UDP endpoint once it is known, else over TCP.
    static void SendRelay(Session s, E_MSG_ID id, IMessage m)
    {
        if (s == null || s.Udp == null) { Send(s, id, m); return; }
        Log("-> udp", s.Name + " " + s.Udp, m);
        var f = Frame(id, m);
        Udp.Send(f, f.Length, s.Udp);
    }

    static void Serve(TcpClient c)
    {
        var s = new Session { Stream = c.GetStream(), WanIp = ((IPEndPoint)c.Client.RemoteEndPoint).Address.ToString() };
        lock (Gate) { s.N = ++SessionSeq; Sessions.Add(s); }
        Console.WriteLine("connected " + s.Name + " from " + c.Client.RemoteEndPoint);
        var head = new byte[6];
        try
        {
            while (true)
            {
                s.Stream.ReadExactly(head);
                var body = new byte[BinaryPrimitives.ReadInt32LittleEndian(head)];
                s.Stream.ReadExactly(body);
                Handle(s, null, BinaryPrimitives.ReadInt16LittleEndian(head.AsSpan(4)), body);
            }
        }
        catch (Exception) { }
        lock (Gate)
        {
            Console.WriteLine("disconnected " + s.Name);
            s.Stream = null;
            Leave(s);
            Sessions.Remove(s);
        }
        c.Close();
    }

    static void UdpLoop()
    {
        while (true)
        {
            var ep = new IPEndPoint(IPAddress.Any, 0);
            byte[] d;
            try { d = Udp.Receive(ref ep); } catch (SocketException) { continue; }
            int len = d.Length >= 6 ? BinaryPrimitives.ReadInt32LittleEndian(d) : -1;
            if (len >= 0 && len <= d.Length - 6)
                Handle(null, ep, BinaryPrimitives.ReadInt16LittleEndian(d.AsSpan(4)), d.AsSpan(6, len).ToArray());
        }
    }

    static void After(double seconds, Action a) => Task.Delay(TimeSpan.FromSeconds(seconds)).ContinueWith(_ =>
    {
        lock (Gate) try { a(); } catch (Exception e) { Console.WriteLine("error: " + e); }
    });
    #endregion

    static void Handle(Session s, IPEndPoint ep, short id, byte[] body)
    {
        lock (Gate)
        {
            try
            {
                if (!In.TryGetValue((E_MSG_ID)id, out var parser))
                {
                    Console.WriteLine("<- " + (s != null ? s.Name : "udp " + ep) + " unknown message id " + id + " (" + body.Length + " bytes)");
                    return;
                }
                var m = parser.ParseFrom(body);
                Log(s != null ? "<-" : "<- udp", s != null ? s.Name : ep.ToString(), m);
                if (s == null && !(m is C2S_UDPInit || m is C2S_SyncBallPos || m is C2S_SynPaddlePos)) return;
                switch (m)
                {
                    case C2S_GetCaptcha x: GetCaptcha(s, x); break;
                    case C2S_Login x: Login(s, x); break;
                    case C2S_SuperLogin x: SuperLogin(s, x); break;
                    case C2S_Register x: Register(s, x); break;
                    case C2S_Ping x: Send(s, MsgIdPing, new S2C_Ping { Time = x.Time }); break;
                    case C2S_Logout _:
                        Send(s, MsgIdLogout, new S2C_Logout { Result = s.Acc != null ? Ok : Fail });
                        Leave(s);
                        s.Acc = null;
                        break;
                    case C2S_NotifyAlert _: Send(s, MsgIdNotifyAlert, new S2C_NotifyAlert { Result = s.Acc != null ? s.Acc.LastAlert : 0 }); break;
                    case C2S_Fedback x: Send(s, MsgIdPlayerFedback, new S2C_Fedback { Result = s.Acc != null && x.Content.Trim().Length > 0 ? Ok : Fail }); break;
                    case C2S_FlushData _: if (s.Acc != null) Flush(s); break;
                    case C2S_RankData x: Rank(s, x); break;
                    case C2S_MatchCompetitor _: Match(s); break;
                    case C2S_CancelMatch _:
                        Waiting.Remove(s);
                        s.Ticket++;
                        Send(s, MsgIdPlayerCancelMatch, new S2C_CancelMatch());
                        break;
                    case C2S_BattleTimeStart _: TimeStart(s); break;
                    case C2S_SynHitInfo x: Hit(s, x); break;
                    case C2S_KillTarget x: Kill(s, x); break;
                    case C2S_GainProp x: GainProp(s, x); break;
                    case C2S_UseProp x: UseProp(s, x); break;
                    case C2S_SynRound _:
                        if (s.Battle == null) break;
                        s.Battle.Round++;
                        foreach (var t in s.Battle.S) Send(t, MsgIdBattleSynRound, new S2C_SynRound { Round = s.Battle.Round });
                        break;
                    case C2S_SynCompeteState x:
                        if (s.Battle != null)
                            foreach (var t in s.Battle.S) Send(t, MsgIdBattleSynCompeteState, new S2C_SynCompeteState { State = x.State });
                        break;
                    case C2S_UDPInit x: UdpInit(ep, x); break;
                    case C2S_SyncBallPos x:
                        SendRelay(Opponent(Relay(s, ep, x.PlayerId)), MsgIdBattleSyncBallPos, new S2C_SyncBallPos { PlayerId = x.PlayerId, Ball = { x.Ball } });
                        break;
                    case C2S_SynPaddlePos x:
                        SendRelay(Opponent(Relay(s, ep, x.PlayerId)), MsgIdBattleSynPaddlePos, new S2C_SynPaddlePos { PlayerId = x.PlayerId, Paddle = x.Paddle });
                        break;
                    case C2S_RequestRevenge x: RequestRevenge(s, x); break;
                    case C2S_ReplyRevenge x: ReplyRevenge(s, x); break;
                    case C2S_CancelRevenge _: CancelRevenge(s, true); break;
                }
            }
            catch (Exception e) { Console.WriteLine("error handling message " + id + ": " + e); }
        }
    }

    #region login
    static void GetCaptcha(Session s, C2S_GetCaptcha m)
    {
        var reply = new S2C_GetCaptcha { Result = RegistResultFormatError, Phone = m.Phone };
        if (Regex.IsMatch(m.Phone, "^1[3-8]\\d{9}$"))
        {
            int digits = R.Next(4, 7);
            reply.Captcha = R.Next((int)Math.Pow(10, digits - 1), (int)Math.Pow(10, digits)).ToString();
            reply.Result = RegistResultSuccess;
            Codes[m.Phone] = (reply.Captcha, DateTime.Now.AddSeconds(120));
            Console.WriteLine("captcha " + m.Phone + " " + reply.Captcha);
        }
        Send(s, MsgIdGetCaptcha, reply);
    }

    static bool CodeValid(string phone, string code) => Codes.TryGetValue(phone, out var c) && c.code == code && DateTime.Now < c.until;

    static void Login(Session s, C2S_Login m)
    {
        Accounts.TryGetValue(m.Account, out var acc);
        var reply = new S2C_Login { Channel = m.Channel };
        s.LanIp = m.LanIp;
        // Phone logins need the account's saved code or a fresh captcha; other channels bring a token.
        bool known = m.Channel != E_CHANNEL_TYPE.ChannelTypePhone ? m.Password.Length > 0 || m.Channel == E_CHANNEL_TYPE.ChannelTypeUc
            : FreeAccounts.Contains(m.Account) || (acc != null && acc.Password.Length > 0 && acc.Password == m.Password) || CodeValid(m.Account, m.Password);
        if (acc != null && acc.LockedUntil > DateTime.Now)
        {
            reply.Result = LoginResultLock;
            reply.LockTime = (int)Math.Ceiling((acc.LockedUntil - DateTime.Now).TotalSeconds);
        }
        else if (m.Account.Length == 0 || !known) reply.Result = LoginResultFail;
        else if (acc != null) { LoggedIn(s, acc, m.Password, m.Channel); return; }
        else
        {
            reply.Result = LoginResultUnRegist;
            s.PendAcc = m.Account; s.PendPass = m.Password; s.PendCh = m.Channel;
        }
        Send(s, MsgIdLogin, reply);
    }

    static void LoggedIn(Session s, Account acc, string password, E_CHANNEL_TYPE channel)
    {
        if (password.Length > 0) acc.Password = password;
        Take(s, acc);
        Send(s, MsgIdLogin, new S2C_Login
        {
            Result = LoginResultSuccess, Channel = channel, ResourceUrl = ResUrl, Password = acc.Password,
            PlayerInfo = acc.Info, Key = Guid.NewGuid().ToString("N"),
        });
        Flush(s);
    }

    // The account moves to this session; a session that held it elsewhere is told and dropped from play.
    static void Take(Session s, Account acc)
    {
        foreach (var old in Sessions.Where(o => o != s && o.Acc == acc).ToList())
        {
            Send(old, MsgIdNotifyAlert, new S2C_NotifyAlert { Result = E_NOTIFY_RESULT.NotifyResultOtherLogin });
            Leave(old);
            old.Acc = null;
        }
        if (s.Acc != acc) Leave(s);
        s.Acc = acc;
    }

    static void SuperLogin(Session s, C2S_SuperLogin m)
    {
        var acc = m.Account.Length == 0 ? s.Acc : FreeAccounts.Contains(m.Account) ? Accounts[m.Account] : null;
        if (acc == null || acc.LockedUntil > DateTime.Now)
        {
            Send(s, MsgIdSuperLogin, new S2C_SuperLogin { Result = Fail });
            return;
        }
        if (m.LanIp.Length > 0) s.LanIp = m.LanIp;
        Take(s, acc);
        Send(s, MsgIdSuperLogin, new S2C_SuperLogin { Result = Ok, ResourceUrl = ResUrl, Password = acc.Password, PlayerInfo = acc.Info });
        Flush(s);
    }

    static void Register(Session s, C2S_Register m)
    {
        // An empty account means the one whose login was just answered "not registered" on this session.
        string account = m.Account.Length > 0 ? m.Account : s.PendAcc ?? "";
        bool pending = account.Length > 0 && account == s.PendAcc;
        var channel = pending ? s.PendCh : m.Channel;
        string password = m.Captcha.Length > 0 ? m.Captcha : pending ? s.PendPass : "";
        var r = RegistResultSuccess;
        if (account.Length == 0) r = RegistResultFormatError;
        else if (Accounts.ContainsKey(account)) r = RegistResultPhoneIsExist;
        else if (!pending && !(channel == E_CHANNEL_TYPE.ChannelTypePhone && CodeValid(account, m.Captcha))) r = RegistResultFail;
        else if (m.NickName.Trim().Length == 0) r = RegistResultIllegalName;
        else if (Accounts.Values.Any(a => a.Info.NickName == m.NickName)) r = RegistResultNameExists;
        else if (m.Gender == GenderUnknow) r = RegistResultGenderIsNull;
        else if (m.AvatarData.Length == 0 && m.AvatarUrl.Length == 0) r = RegistResultAvatarIsNull;
        if (r != RegistResultSuccess)
        {
            Send(s, MsgIdRegister, new S2C_Register { Result = r });
            return;
        }
        var acc = NewAccount(account, m.NickName, m.Gender, m.AvatarUrl);
        if (m.AvatarData.Length > 0)
        {
            acc.Info.Avatar = acc.Info.Id + ".png";
            File.WriteAllBytes(Path.Combine(AvatarDir, acc.Info.Avatar), m.AvatarData.ToByteArray());
        }
        acc.Password = password;
        s.PendAcc = null;
        Send(s, MsgIdRegister, new S2C_Register { Result = r, ResourceUrl = ResUrl, Password = password, PlayerInfo = acc.Info });
        LoggedIn(s, acc, password, channel);
    }

    static Account NewAccount(string key, string name, E_GENDER gender, string avatar) => Accounts[key] = new Account
    {
        Key = key,
        Info = new PlayerInfo { Id = ++NextId, NickName = name, Avatar = avatar.Length > 0 ? avatar : DefaultAvatar, Gender = gender, Grade = Level(0), Gold = 100, Diamond = 10 },
    };

    static void Flush(Session s)
    {
        var i = s.Acc.Info;
        var f = new S2C_FlushData();
        foreach (var (t, v) in new[] { (ResourceTypeGold, i.Gold), (ResourceTypeIntegral, i.Integral),
            (ResourceTypeCharm, i.Charm), (ResourceTypeDiamond, i.Diamond),
            (ResourceTypeGrade, i.Grade), (ResourceTypeGender, (int)i.Gender) })
            f.Resource.Add(new ResourceData { ResType = t, Value = v });
        f.Resource.Add(new ResourceData { ResType = ResourceTypeName, Str = i.NickName });
        f.Resource.Add(new ResourceData { ResType = ResourceTypeAvatar, Str = i.Avatar });
        Send(s, MsgIdPlayerFlushData, f);
    }

    static void Leave(Session s)
    {
        Waiting.Remove(s);
        s.Ticket++;
        CancelRevenge(s, false);
        if (s.Battle != null && !s.Battle.Over) End(s.Battle, s.Battle.Side(s));
    }
    #endregion

    #region ranks
    static int Value(Account a, E_RANK_TYPE t) => t == RankTypeCharm ? a.Info.Charm : a.Info.Integral;

    // Friends are the players one has battled; the friend list holds them and oneself.
    static List<Account> Ranked(Account self, E_RANK_TYPE t) =>
        Accounts.Values.Where(a => t != RankTypeFriend || a == self || (self != null && self.Friends.Contains(a.Info.Id)))
            .OrderByDescending(a => Value(a, t)).ThenBy(a => a.Info.Id).ToList();

    static int RankOf(Account a, E_RANK_TYPE t) => Ranked(a, t).IndexOf(a) + 1;

    static void Rank(Session s, C2S_RankData m)
    {
        int start = Math.Max(0, m.PageInfo?.Start ?? 0), count = m.PageInfo?.Count > 0 ? Math.Min(m.PageInfo.Count, 50) : 10;
        var list = Ranked(s.Acc, m.RankType);
        var reply = new S2C_RankData { Result = Ok, RankType = m.RankType };
        for (int i = start; i < list.Count && i < start + count; i++)
            reply.PlayerInfo.Add(new PlayerRankInfo { BaseInfo = list[i].Info, Value = Value(list[i], m.RankType), Rank = i + 1 });
        reply.PageInfo = new PageInfo { Start = start, Count = reply.PlayerInfo.Count };
        Send(s, MsgIdWorldRankData, reply);
    }
    #endregion

    #region matching and battles
    static void Match(Session s)
    {
        if (s.Acc == null || Waiting.Contains(s) || (s.Battle != null && !s.Battle.Over))
        {
            Send(s, MsgIdPlayerMatchCompetitor, new S2C_MatchCompetitor { Result = Fail });
            return;
        }
        var other = Waiting.FirstOrDefault(w => w.Acc != s.Acc);
        if (other != null)
        {
            StartBattle(BattleTypeMatch, other, other.Acc, s, s.Acc);
            return;
        }
        Waiting.Add(s);
        int ticket = ++s.Ticket;
        After(AiWait, () =>
        {
            if (s.Ticket == ticket && Waiting.Contains(s))
                StartBattle(BattleTypeMatchAi, s, s.Acc, null, NewAi(s.Acc));
        });
    }

    static Account NewAi(Account like)
    {
        bool boy = R.Next(2) == 0;
        int integral = Math.Max(0, like.Info.Integral + R.Next(-50, 51));
        return new Account
        {
            AiRate = R.Next(30, 71),
            Info = new PlayerInfo
            {
                Id = ++NextAi, NickName = Pick(boy, "AI " + NextAi), Avatar = DefaultAvatar, Gender = boy ? GenderMale : GenderFemale,
                Integral = integral, Grade = Level(integral), Gold = R.Next(50, 500), Charm = R.Next(0, 100),
            },
        };
    }

    static int Rate(List<bool> r) => r.Count == 0 ? 0 : r.Count(w => w) * 100 / r.Count;

    static PlayerBattleInfo BattleInfo(Account a, Session s) => new PlayerBattleInfo
    {
        BaseInfo = a.Info,
        TotalWinRate = a.Key == null ? a.AiRate : Rate(a.Results),
        LatelyWinRate = a.Key == null ? a.AiRate : Rate(a.Results.Skip(Math.Max(0, a.Results.Count - 5)).ToList()),
        NetInfo = new PlayerNetInfo { WanIp = s?.WanIp ?? "", LanIp = s?.LanIp ?? "", UdpPort = s?.Udp?.Port ?? 0 },
    };

    // A 3 x 8 board (the avatar takes rows 1-2 of columns 3-4) and the refill list that the client
    // draws from, in order, as gems are cleared.
    static Map NewMap()
    {
        var map = new Map();
        for (int i = 0; i < 24; i++)
            if (i < 8 || i % 8 < 3 || i % 8 > 4) map.CurGridList.Add(new Grid { Id = ++NextGrid, Pos = new GridPos { Row = i / 8, Col = i % 8 }, BlockId = RandomBlock() });
        for (int i = 0; i < 100; i++)
            map.RemainGridList.Add(new Grid { Id = ++NextGrid, BlockId = RandomBlock() });
        return map;
    }

    static int RandomBlock()
    {
        var from = PropBlocks.Count > 0 && (NormalBlocks.Count == 0 || R.Next(100) < 15) ? PropBlocks : NormalBlocks;
        return from[R.Next(from.Count)];
    }

    static void StartBattle(E_BATTLE_TYPE type, Session sa, Account a, Session sd, Account d)
    {
        var b = new Battle { Id = ++BattleSeq };
        b.P[0] = a; b.P[1] = d; b.S[0] = sa; b.S[1] = sd;
        var pair = new CompeteGroup { Attacker = BattleInfo(a, sa), Defender = BattleInfo(d, sd), AttackerMap = NewMap(), DefenderMap = NewMap() };
        if (sa != null && sd != null) { a.Friends.Add(d.Info.Id); d.Friends.Add(a.Info.Id); }
        Console.WriteLine("battle " + b.Id + ": " + new[] { pair.AttackerMap, pair.DefenderMap }.Sum(m => m.CurGridList.Count(g => PropBlocks.Contains(g.BlockId))) + " prop gems");
        foreach (var s in b.S.Where(x => x != null))
        {
            Waiting.Remove(s);
            s.Ticket++;
            s.RevengeTo = null;
            s.Battle = b;
            if (type != BattleTypeRevenge)
                Send(s, MsgIdPlayerMatchCompetitor, new S2C_MatchCompetitor { Result = Ok, CompetePair = pair, AiId = sd == null ? d.Info.Id : 0, BattleId = b.Id });
            Send(s, MsgIdBattleCreate, new S2C_CreateBattle
            {
                Result = E_PLAYER_STATUS.PlayerStatusInbattle, BattleType = type, CompetePair = pair, BattleId = b.Id,
                UdpServer = new ServerInfo { Host = "127.0.0.1", Port = UdpPort },
            });
        }
    }

    static Session Opponent(Session s) => s?.Battle?.S[1 - s.Battle.Side(s)];

    static void TimeStart(Session s)
    {
        var b = s.Battle;
        if (b == null || b.Over)
        {
            Send(s, MsgIdBattleTimeStart, new S2C_BattleTimeStart { Result = Fail });
            return;
        }
        b.Ready.Add(s);
        if (b.S.Any(x => x != null && !b.Ready.Contains(x))) return;
        b.Started = DateTime.Now;
        foreach (var x in b.S) Send(x, MsgIdBattleTimeStart, new S2C_BattleTimeStart { Result = Ok });
    }

    // The sender gets the ack (Requester) and, when it succeeded, the opponent the same news (Receiver).
    static void Both(Session s, E_MSG_ID id, bool ok, Func<E_UNIVERSAL_MSG_TARGET, E_UNIVERSAL_RESULT, IMessage> make)
    {
        Send(s, id, make(Me, ok ? Ok : Fail));
        if (ok) Send(Opponent(s), id, make(Them, Ok));
    }

    static void Hit(Session s, C2S_SynHitInfo m)
    {
        Both(s, MsgIdBattleSynHitInfo, s.Battle != null, (t, r) => new S2C_SynHitInfo { Target = t, Result = r, HitType = m.HitType });
        if (s.Battle == null) return;
        if (m.HitType == E_HIT_TYPE.HitTypeAttackerAvatar) End(s.Battle, 0);
        else if (m.HitType == E_HIT_TYPE.HitTypeDefendereAvatar) End(s.Battle, 1);
    }

    static void Kill(Session s, C2S_KillTarget m)
    {
        Both(s, MsgIdBattleKillTarget, s.Battle != null, (t, r) => new S2C_KillTarget
        {
            Target = t, IsPlayer = m.IsPlayer, Owner = m.Owner, DestoryedTargetList = { m.DestoryedTargetList }, FilledIntargetList = { m.FilledIntargetList },
        });
        if (m.IsPlayer && s.Battle != null) End(s.Battle, m.Owner == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender ? 1 : 0);
    }

    static void GainProp(Session s, C2S_GainProp m)
    {
        bool ok = s.Battle != null && Props.ContainsKey(m.Id);
        var prop = new Prop { Id = m.Id, Type = ok ? Props[m.Id].type : 0 };
        Both(s, MsgIdBattleGainProp, ok, (t, r) => new S2C_GainProp { Target = t, Result = r, SenderGainedProp = prop });
    }

    static void UseProp(Session s, C2S_UseProp m)
    {
        var b = s.Battle;
        bool ok = b != null && !b.Over && m.UsedProp != null && Props.ContainsKey(m.UsedProp.Id);
        Both(s, MsgIdBattleUseProp, ok, (t, r) => new S2C_UseProp { Target = t, Result = r, SenderUsedProp = m.UsedProp ?? new Prop() });
        if (!ok) return;
        var p = Props[m.UsedProp.Id];
        var side = b.Side(s) == 0 ? E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker : E_BATTLE_PLAYER_TYPE.BattlePlayerDefender;
        After(p.time, () =>
        {
            if (!b.Over)
                foreach (var x in b.S) Send(x, MsgIdBattleEffectEnd, new S2C_EffectEnd { PlayerType = side, EffectType = { p.type } });
        });
    }

    // Stars by how fast the battle was won; gold, integral, grade and ranks are kept on the accounts.
    static void End(Battle b, int loser)
    {
        if (b.Over) return;
        b.Over = true;
        double secs = (DateTime.Now - (b.Started > b.Created ? b.Started : b.Created)).TotalSeconds;
        int stars = secs < 60 ? 3 : secs < 120 ? 2 : 1;
        var before = b.P.Select(a => (RankOf(a, RankTypeGrade), RankOf(a, RankTypeFriend))).ToArray();
        int[] gold = new int[2], integral = new int[2];
        for (int i = 0; i < 2; i++)
        {
            var inf = b.P[i].Info;
            bool win = i != loser;
            gold[i] = win ? 10 * stars : 2;
            integral[i] = win ? 10 * stars : -Math.Min(5, inf.Integral);
            if (b.P[i].Key == null) continue;
            inf.Gold += gold[i];
            inf.Integral += integral[i];
            if (win) inf.Charm += stars;
            inf.Grade = Level(inf.Integral);
            b.P[i].Results.Add(win);
        }
        Console.WriteLine("battle " + b.Id + " over: " + b.P[1 - loser].Info.NickName + " beats " + b.P[loser].Info.NickName + " in " + (int)secs + " s");
        for (int i = 0; i < 2; i++)
        {
            var s = b.S[i];
            if (s == null || s.Acc != b.P[i]) continue;
            int r1 = RankOf(b.P[i], RankTypeGrade), r2 = RankOf(b.P[i], RankTypeFriend);
            Send(s, MsgIdBattleSynCompeteResult, new S2C_SynCompeteResult
            {
                Result = i != loser ? E_BATTLE_RESULT.BattleResultWin : E_BATTLE_RESULT.BattleResultLose, Star = i != loser ? stars : 0,
                Gold = gold[i], Integral = integral[i], IntegralRank = r1, FriendRank = r2,
                IntegralRankChange = before[i].Item1 - r1, FriendRankChange = before[i].Item2 - r2,
            });
            Flush(s);
        }
    }
    #endregion

    #region udp
    static Session ByPlayer(int id) => Sessions.FirstOrDefault(x => x.Acc != null && x.Acc.Info.Id == id);

    static void UdpInit(IPEndPoint ep, C2S_UDPInit m)
    {
        var s = ByPlayer(m.PlayerId);
        if (s == null) { Console.WriteLine("   no player " + m.PlayerId + " logged in"); return; }
        s.Udp = ep ?? s.Udp;
        SendRelay(s, MsgIdUdpinit, new S2C_UDPInit());
    }

    static Session Relay(Session s, IPEndPoint ep, int playerId)
    {
        s = s ?? ByPlayer(playerId);
        if (s != null && ep != null) s.Udp = ep;
        return s;
    }
    #endregion

    #region revenge
    static void RequestRevenge(Session s, C2S_RequestRevenge m)
    {
        var b = s.Battle;
        if (s.Acc == null) return;
        var ai = b != null && b.S[1 - b.Side(s)] == null && b.P[1 - b.Side(s)].Info.Id == m.PlayerId ? b.P[1 - b.Side(s)] : null;
        var t = ai != null ? null : ByPlayer(m.PlayerId);
        var result = ai != null ? RevengeResultTargetSuccess
            : t == null ? RevengeResultTargetOffline
            : Waiting.Contains(t) || (t.Battle != null && !t.Battle.Over) ? RevengeResultTargetInbattle
            : RevengeResultTargetSuccess;
        var req = new S2C_RequestRevenge { Target = Me, Result = result };
        if (ai != null || t != null) req.PlayerInfo = ai?.Info ?? t.Acc.Info;
        Send(s, MsgIdPlayerRequestRevenge, req);
        if (result != RevengeResultTargetSuccess) return;
        s.RevengeTo = ai ?? t.Acc;
        if (t != null)
        {
            Send(t, MsgIdPlayerRequestRevenge, new S2C_RequestRevenge { Target = Them, Result = result, PlayerInfo = s.Acc.Info });
            return;
        }
        // The AI agrees after a few seconds and a new AI battle starts.
        After(3, () =>
        {
            if (s.RevengeTo != ai || s.Stream == null) return;
            Send(s, MsgIdPlayerReplyRevenge, new S2C_ReplyRevenge
            {
                Target = Them, Result = result, ProcessResult = E_PROCESS_RESULT.ProcessResultAgree, PlayerInfo = ai.Info,
            });
            StartBattle(BattleTypeMatchAi, s, s.Acc, null, ai);
        });
    }

    static void ReplyRevenge(Session t, C2S_ReplyRevenge m)
    {
        var r = ByPlayer(m.PlayerId);
        bool ok = r != null && t.Acc != null && r.RevengeTo == t.Acc;
        Send(t, MsgIdPlayerReplyRevenge, new S2C_ReplyRevenge
        {
            Target = Me, ProcessResult = m.ProcessResult, PlayerInfo = r?.Acc.Info ?? new PlayerInfo(),
            Result = ok ? RevengeResultTargetSuccess : r == null ? RevengeResultTargetOffline : RevengeResultTargetCancel,
        });
        if (!ok) return;
        r.RevengeTo = null;
        Send(r, MsgIdPlayerReplyRevenge, new S2C_ReplyRevenge
        {
            Target = Them, Result = RevengeResultTargetSuccess, ProcessResult = m.ProcessResult, PlayerInfo = t.Acc.Info,
        });
        if (m.ProcessResult != E_PROCESS_RESULT.ProcessResultAgree) return;
        // Both clients first run RevengeUI's 5 s ready countdown, which resets the board; the battle data comes after it.
        int tr = ++r.Ticket, tt = ++t.Ticket;
        After(6, () =>
        {
            if (r.Ticket == tr && t.Ticket == tt) StartBattle(BattleTypeRevenge, r, r.Acc, t, t.Acc);
        });
    }

    // Either side may cancel: the requester withdraws, or the asked player closes the request.
    static void CancelRevenge(Session s, bool ack)
    {
        var me = s.Acc?.Info;
        var result = ack ? RevengeResultTargetCancel : RevengeResultTargetOffline;
        if (ack) Send(s, MsgIdPlayerCancelRevenge, new S2C_CancelRevenge { Target = Me, Result = result, Player = me ?? new PlayerInfo() });
        if (me == null) return;
        foreach (var o in Sessions.Where(o => o != s && (o.RevengeTo == s.Acc || (s.RevengeTo != null && o.Acc == s.RevengeTo))).ToList())
        {
            if (o.RevengeTo == s.Acc) o.RevengeTo = null;
            Send(o, MsgIdPlayerCancelRevenge, new S2C_CancelRevenge { Target = Them, Result = result, Player = me });
        }
        s.RevengeTo = null;
    }
    #endregion

    static bool Alert(string t, out E_NOTIFY_RESULT r) =>
        (Enum.TryParse(t, true, out r) || Enum.TryParse("NotifyResult" + t, true, out r)) && Enum.IsDefined(r);

    static void Command(string line)
    {
        var w = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        Account acc = null;
        if (w.Length == 3 && (w[0] == "alert" || w[0] == "lock") && !Accounts.TryGetValue(w[1], out acc))
            Console.WriteLine("no account " + w[1]);
        else if (w.Length > 1 && w[0] == "notice")
            foreach (var s in Sessions.ToList()) Send(s, MsgIdWorldNotice, new S2C_Notice { Content = line.Substring(6).Trim() });
        else if (acc != null && w[0] == "alert" && Alert(w[2].Trim().Replace("_", ""), out var r))
        {
            acc.LastAlert = r;
            foreach (var s in Sessions.Where(x => x.Acc == acc).ToList()) Send(s, MsgIdNotifyAlert, new S2C_NotifyAlert { Result = r });
        }
        else if (w.Length == 2 && w[0] == "aiwait" && int.TryParse(w[1], out var wait))
            Console.WriteLine("AI opponents after " + (AiWait = wait) + " s");
        else if (acc != null && w[0] == "lock" && int.TryParse(w[2], out var secs))
        {
            acc.LockedUntil = DateTime.Now.AddSeconds(secs);
            Console.WriteLine("account " + acc.Key + " locked for " + secs + " s");
        }
        else if (w.Length > 0)
            Console.WriteLine("commands: notice TEXT | alert ACCOUNT RESULT | lock ACCOUNT SECONDS | aiwait SECONDS");
    }
}
