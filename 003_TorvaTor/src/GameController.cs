/*
 * Boots the client and runs the ball side of each match. It starts loading the remote JSON config
 * tables, wires network and input handlers, and on a create-battle message splits the attacker and
 * defender maps into self and competitor grids according to the local player's role. After a short
 * delay it hands those grids to MapController. When the battle starts it spawns the main ball, and
 * a prop divide either spawns two clone balls or removes every non-main ball. Ball state is held
 * twice: as network Ball records in ballList and as scene controllers in hoodleControllerDict
 * under the same id. While the local player is a human attacker, Update sends every ball's
 * position each frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Google.Protobuf;
using TorvaTor;
using TorvaTor.Helper;
using TorvaTor.Network;
using TorvaTor.Resource;
using TorvaTor.UI;
using UnityEngine;
using Grid = TorvaTor.Grid;

public class GameController : UnitySingleton<GameController>
{
    #region ————变量定义————

    public delegate void DelConfigInited();

    public event DelConfigInited EventConfigInited;

    public delegate void DelGameInit();

    /// <summary>
    /// Raised at the end of Init, which runs from Awake, so a subscriber that attaches after Awake
    /// never receives it.
    /// </summary>
    public event DelGameInit EventGameInit;

    public delegate void DelHitMe();

    public event DelHitMe EventHitMe;

    public delegate void DelHitCompetitor();

    public event DelHitCompetitor EventHitCompetitor;

    public delegate void DelHitPaddleOrWall();

    public event DelHitPaddleOrWall EventHitPaddleOrWall;

    public delegate void DelKillProp();

    public event DelKillProp EventKillProp;

    public delegate void DelDead();

    public event DelDead EventDead;

    public delegate void DelWin();

    public event DelWin EventWin;

    public delegate void DelBeginSpeedUp();

    public event DelBeginSpeedUp EventBeginSpeedUp;

    public delegate void DelEndSpeedUp();

    public event DelEndSpeedUp EventEndSpeedUp;

    public delegate void DelMatchFinished(PlayerBattleInfo self, PlayerBattleInfo competitor);

    /// <summary>
    /// Raised 0.5 s after a create-battle message, and only when that message asks to start right
    /// away.
    /// </summary>
    public event DelMatchFinished EventMatchFinished;
    /// <summary>
    /// Found in Init by the scene path "Map/Self"; OnChangePaddlePos moves this paddle.
    /// </summary>
    public BattlefieldController selfController;
    /// <summary>
    /// Keyed by the same id as the Ball record the controller holds. The first controller added to
    /// an empty dictionary becomes the main ball.
    /// </summary>
    public Dictionary<int, HoodleController> hoodleControllerDict = new Dictionary<int, HoodleController>();
    /// <summary>
    /// Both remain lists are replaced with new lists on every create-battle message.
    /// </summary>
    public List<Grid> selfRemainGridList = new List<Grid>();
    public List<Grid> competitorRemainGridList = new List<Grid>();
    public Transform ballPrefab;
    public Sprite maleAvatar;
    public Sprite femaleAvatar;
    /// <summary>
    /// Holds the same Ball objects that the controllers reference through their ball field, which
    /// lets OnDivide remove a record by reference.
    /// </summary>
    private List<Ball> ballList = new List<Ball>();
    /// <summary>
    /// Next id to hand out. It only grows during a round and is reset to 0 only by ResumeGame, so
    /// ids freed by a merge are not reused.
    /// </summary>
    private int maxBallId = 0;

    /// <summary>
    /// Set when any ball is created and cleared when the server reports a compete result.
    /// </summary>
    private bool beginSynBallPos = false;

    #endregion

    #region ————Unity生命周期————

    private void Awake()
    {
        Singleton<TalkingDataManager>.Instance.Init();
        Singleton<BuglyManager>.Instance.Init();
        Init();
    }

    private void Start()
    {
        Singleton<UCManager>.Instance.InitUCSDK();
        // Calls Ping every 3 s, first after 3 s. The method is looked up by its string name, so
        // renaming Ping silently stops the pings.
        InvokeRepeating("Ping", 3f, 3f);
    }

    private void Update()
    {
        // Only a human attacker sends ball positions; a defender or an AI player never does.
        if (beginSynBallPos && GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker && !GameDefine.baseInfo.isAI)
        {
            SendSynHoodlePos();
        }
    }

    private void OnApplicationQuit()
    {
        UNetwork network = Singleton<UNetwork>.Instance;
        // SendAutoLogin is detached before the network exits, so it is no longer attached while
        // the network shuts down.
        network.NetworkConnectedEvent -= SendAutoLogin;
        Singleton<UNetwork>.Instance.Exit();
    }

    #endregion

    #region ————公有方法————

    /// <summary>
    /// 开始本局游戏
    /// </summary>
	public void BeginGame()
    {
        // This only spawns a ball. If ResumeGame has not emptied the dictionary first, the new
        // ball is not flagged as the main ball and its id continues from the previous count.
        InitBall();
    }

    /// <summary>
    /// 重置游戏数据
    /// </summary>
	public void ResumeGame()
    {
        // Leaves beginSynBallPos unchanged. Once ballList is emptied, though, SendSynHoodlePos
        // returns at once.
        if (hoodleControllerDict.Count > 0)
        {
            foreach (var controler in hoodleControllerDict.Values)
            {
                if (controler != null)
                {
                    controler.Destroy();
                }
            }
        }

        // Cleared after the loop, because removing entries while enumerating Values would throw.
        hoodleControllerDict.Clear();
        maxBallId = 0;
        RuntimeGameDefine.Resume();
        ballList.Clear();
    }

    #endregion

    #region ————私有方法————

    /// <summary>
    /// 初始化游戏
    /// </summary>
	private void Init()
    {
        InitData();

        // If "Map/Self" is missing, Find returns null and GetComponent throws, which ends Init
        // before any handler is wired.
        selfController = GameObject.Find("Map/Self").GetComponent<BattlefieldController>();

        InitMsgEvent();
        UNetwork _network = Singleton<UNetwork>.Instance;
        // Every network-connected event, including a reconnect, leads to a login attempt.
        _network.NetworkConnectedEvent += SendAutoLogin;


        // These messages come from the network layer, so the handlers that touch Unity objects
        // queue their work with Loom.QueueOnMainThread.
        MsgHandler.MsgOnCreateBattle.CreateBattleEvent += OnCreateBattle;
        MsgHandler.MsgOnBattleTimeStart.BattleTimeStartEvent += OnBeginGame;
        MsgHandler.MsgOnSynCompeteResult.SynCompeteResultEvent += OnStopSynHoodlePos;
        UnitySingleton<UnityTouch>.Instance.TouchEvent += OnChangePaddlePos;
        MsgHandler.MsgOnUseProp.CompetitorUsePropEvent += OnUseProp;

        // Divide events are handled directly, without Loom, so ball creation and removal happen on
        // whatever thread PropManager raises them.
        PropManager.Instance.OnDivide += OnDivide;

        if (EventGameInit != null)
        {
            EventGameInit();
        }
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
	private void InitData()
    {
        // 数据表
        ResLoad<GameConfig>.LoadWWWJson(GameDefine.RemoteUrl.gameConfigUrl, config => { GameDefine.dictGameConfig = config; });
        // Each table is stored in its own static dictionary on GameDefine when its callback runs.
        ResLoad<LevelConfig>.LoadWWWJson(GameDefine.RemoteUrl.levelConfigUrl, config => { GameDefine.dictLevelConfig = config; });
        ResLoad<BlockConfig>.LoadWWWJson(GameDefine.RemoteUrl.blockConfigUrl, config => { GameDefine.dictBlockConfig = config; });
        ResLoad<PropConfig>.LoadWWWJson(GameDefine.RemoteUrl.propConfigUrl, config => { GameDefine.dictPropConfig = config; });
        ResLoad<AudioConfig>.LoadWWWJson(GameDefine.RemoteUrl.audioConfigUrl, config => { GameDefine.dictAudioConfig = config; });
        ResLoad<PlayTipConfig>.LoadWWWJson(GameDefine.RemoteUrl.playTipConfigUrl, config => { GameDefine.dictPlayTipConfig = config; });


        ResLoad<DetailConfig>.LoadWWWJson(GameDefine.RemoteUrl.detailConfigUrl, config =>
        {
            GameDefine.dictDetailConfig = config;
            // EventConfigInited depends only on the DetailConfig callback and does not wait for
            // the other six tables, so listeners cannot assume those tables are set.
            if (EventConfigInited != null)
            {
                EventConfigInited();
            }
        });
    }

    private void InitMsgEvent()
    {
        // InitProcessEvent is expected to register the message processors whose static events Init
        // subscribes to next.
        MsgHandler msgHandler = new MsgHandler();
        msgHandler.InitProcessEvent();
    }

    private void Ping()
    {
        MsgSend.SendPing();
    }


    private void SendRegister()
    {
        // Time.time is read inside the queued action because Unity's API must be called on the
        // main thread. At 12.5 s the name would be "Test12.5".
        Loom.QueueOnMainThread(() =>
        {
            string name = "Test" + Time.time;
            MsgSend.SendRegister(name, null);
        });
    }

    private void SendSuperLogin()
    {
        Loom.QueueOnMainThread(() =>
        {
            MsgSend.SendSuperLogin();
        });
    }

    private void SendAutoLogin()
    {
        Loom.QueueOnMainThread(() =>
        {
            // A client that is not yet logged in opens the login panel and logs in automatically;
            // one that is already logged in re-logs in after the reconnect.
            if (!PanelLogin.Instance.isLoginState)
            {
                Singleton<UIBaseCtrl>.Instance.Open(PanelLogin.Instance);
                PanelLogin.Instance.autoLogin();
            }
            else
            {
                PanelLogin.Instance.connectedSucceedReLogin();
            }
        });
    }

    private void OnChangePaddlePos(float posX)
    {
        // The touch x is mirrored before use, so a touch at 2 puts the paddle at -2. The same
        // mirrored value is sent to the server so both sides agree.
        selfController.SetPaddlePos(-posX);
         MsgSend.SendSynPaddlePos(-posX, -1);
    }

    private void OnCreateBattle(S2C_CreateBattle message, bool startRightNow)
    {
        UDebug.Log("match!");

        Loom.QueueOnMainThread(() =>
        {
            CompeteGroup competeGroup = message.CompetePair;
            // Both sides' arrays are sized from the attacker map's counts, so CopyTo assumes the
            // defender map has no more grids than the attacker map.
            int attackGridCount = message.CompetePair.AttackerMap.CurGridList.Count;
            int remainGridCount = message.CompetePair.AttackerMap.RemainGridList.Count;
            Grid[] selfGridArray = new Grid[attackGridCount];
            Grid[] competitorGridArray = new Grid[attackGridCount];
            Grid[] selfRemainGridArray = new Grid[remainGridCount];
            Grid[] competitorRemainGridArray = new Grid[remainGridCount];
            PlayerBattleInfo competitor = null;
            PlayerBattleInfo self = null;
            string competitorAvatarUrl = string.Empty;

            // Stays Unknown, with self, competitor and the grid arrays unset, when selfType is
            // neither attacker nor defender.
            E_BATTLE_PLAYER_TYPE competitorPlayerType = E_BATTLE_PLAYER_TYPE.BattlePlayerUnknow;

            if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
            {
                competitorAvatarUrl = GetSpriteUrl(message.CompetePair.Defender.BaseInfo.Avatar);

                // A gender other than male or female leaves whatever competitorAvatar already
                // held.
                if (message.CompetePair.Defender.BaseInfo.Gender == E_GENDER.GenderMale)
                {
                    GameDefine.baseInfo.competitorAvatar = maleAvatar;
                }
                else if (message.CompetePair.Defender.BaseInfo.Gender == E_GENDER.GenderFemale)
                {
                    GameDefine.baseInfo.competitorAvatar = femaleAvatar;
                }

                competitorPlayerType = E_BATTLE_PLAYER_TYPE.BattlePlayerDefender;
                message.CompetePair.AttackerMap.CurGridList.CopyTo(selfGridArray, 0);
                message.CompetePair.DefenderMap.CurGridList.CopyTo(competitorGridArray, 0);

                message.CompetePair.AttackerMap.RemainGridList.CopyTo(selfRemainGridArray, 0);
                message.CompetePair.DefenderMap.RemainGridList.CopyTo(competitorRemainGridArray,0);
                self = message.CompetePair.Attacker;
                competitor = message.CompetePair.Defender;
                UDebug.Log("I'm Attacker");
            }
            else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
            {
                competitorAvatarUrl = GetSpriteUrl(message.CompetePair.Attacker.BaseInfo.Avatar);

                if (message.CompetePair.Attacker.BaseInfo.Gender == E_GENDER.GenderMale)
                {
                    GameDefine.baseInfo.competitorAvatar = maleAvatar;
                }
                else if (message.CompetePair.Attacker.BaseInfo.Gender == E_GENDER.GenderFemale)
                {
                    GameDefine.baseInfo.competitorAvatar = femaleAvatar;
                }

                competitorPlayerType = E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker;
                message.CompetePair.DefenderMap.CurGridList.CopyTo(selfGridArray, 0);
                message.CompetePair.AttackerMap.CurGridList.CopyTo(competitorGridArray, 0);

                message.CompetePair.AttackerMap.RemainGridList.CopyTo(competitorRemainGridArray, 0);
                message.CompetePair.DefenderMap.RemainGridList.CopyTo(selfRemainGridArray, 0);
                self = message.CompetePair.Defender;
                competitor = message.CompetePair.Attacker;
                UDebug.Log("I'm Defender");
            }

            // The URL stays empty when neither role branch ran. Otherwise the download's callback
            // replaces the gender placeholder once it finishes.
            if (competitorAvatarUrl != string.Empty)
            {
                ULoad.Instance.LoadSpriteFromUrl(competitorAvatarUrl, LoadSpriteCallBack);
            }

            // MapController gets whatever competitorAvatar holds when this 0.5 s delay fires,
            // which may still be the placeholder if the download has not returned.
            UnityHelper.Instance.Delay(0.5f, () =>
            {
                if (startRightNow)
                {
                    if (EventMatchFinished != null)
                    {
                        EventMatchFinished(self, competitor);
                    }
                }
                MapController.Instance.InitMapsData(GameDefine.baseInfo.selfType, GameDefine.baseInfo.selfAvatar, selfGridArray, competitorPlayerType, GameDefine.baseInfo.competitorAvatar, competitorGridArray);
            });

            // The remain lists are set right away, before the delayed map setup runs.
            selfRemainGridList = new List<Grid>(selfRemainGridArray);
            competitorRemainGridList = new List<Grid>(competitorRemainGridArray);

            PrintList("self:", selfRemainGridList);
            PrintList("competitor:", competitorRemainGridList);
        });
    }

    private void OnBeginGame()
    {
        Loom.QueueOnMainThread(() =>
        {
            MusicMgr.Instance.PlayDelay(AudioType.BattleBg, 1.5f);
            PanelBattleMain.Instance.HideCenter();
            BeginGame();
        });
    }

    private void OnStopSynHoodlePos(S2C_SynCompeteResult result)
    {
        // Stops the per-frame position sync that InitBall turned on.
        beginSynBallPos = false;
    }

    private void PrintList(string s,List<Grid> list)
    {
    }

    private void SendSynHoodlePos()
    {
        // With no balls there is nothing to update or send.
        if (ballList.Count == 0)
        {
            return;
        }

        foreach (var ball in ballList)
        {
            // The id is copied to a local so the queued action looks up this ball's controller
            // when it runs.
            var id = ball.Id;
            Loom.QueueOnMainThread(() =>
            {
                // A split ball removed before this runs has no position left to read.
                if (!hoodleControllerDict.ContainsKey(id)) return;
                // Only x and y of the world position are copied into the network record; z is
                // dropped.
                var position = hoodleControllerDict[id].transform.position;
                ball.Pos.X = position.x;
                ball.Pos.Y = position.y;
            });
        }

        // Called right after queuing, without waiting for the queued copies to run.
        MsgSend.SendSyncBallPos(ballList);
    }

    /// <summary>
    /// 初始化默认球
    /// </summary>
    private void InitBall()
    {
        // The main ball starts at (0, 1, 0) and moves along GameDefine.initDirecttion, which is
        // (-1, -5).
        InitBall(new Vector3(0, 1, 0), GameDefine.initDirecttion);
    }

    /// <summary>
    /// 分身时候初始化新球
    /// </summary>
    /// <param name="initDirect"></param>
    private void InitCloneBall(Vector2 initDirect)
    {
        // Clones start from the same point as the main ball.
        InitBall(new Vector3(0, 1, 0), initDirect);
    }

    /// <summary>
    /// 初始化新球
    /// </summary>
    /// <param name="pos">初始位置</param>
    /// <param name="initDirect">运动方向</param>
	private void InitBall(Vector3 pos, Vector2 initDirect)
    {
        HoodleController newHoodle = CreateBall(pos, initDirect);
        // Creating any ball turns the position sync on.
        beginSynBallPos = true;
        newHoodle.EventHitMe += OnHitMe;
        newHoodle.EventHitCompetitor += OnHitCompetitor;
        newHoodle.EventKillProp += OnKillProp;
        newHoodle.EventHitPaddleOrWall += OnHitPaddleOrWall;
    }

    private void OnDivid()
    {
    }



    /// <summary>
    /// Each of these four handlers forwards a per-ball event to the matching GameController event,
    /// so listeners subscribe here once instead of to every ball. With no listeners they do
    /// nothing.
    /// </summary>
    private void OnHitMe()
    {
        if (EventHitMe != null)
        {
            EventHitMe();
        }
    }

    private void OnHitCompetitor()
    {
        if (EventHitCompetitor != null)
        {
            EventHitCompetitor();
        }
    }

    private void OnKillProp()
    {
        if (EventKillProp != null)
        {
            EventKillProp();
        }
    }

    private void OnHitPaddleOrWall()
    {
        if (EventHitPaddleOrWall != null)
        {
            EventHitPaddleOrWall();
        }
    }


    private HoodleController CreateBall(Vector3 pos, Vector2 initDirect)
    {
        Transform newBallTr = Instantiate(ballPrefab);
        newBallTr.localPosition = pos;
        // Puts the ball on layer 9, the Ball value of ObjectLayer.
        newBallTr.gameObject.layer = (int) GameDefine.ObjectLayer.Ball;
        Ball newBall = new Ball();
        // Ids follow creation order. The main ball gets 0 and a divide adds 1 and 2; after those
        // are removed, the next divide adds 3 and 4.
        newBall.Id = maxBallId;
        newBallTr.name = string.Format("Hoodle{0}", newBall.Id);
        newBall.Pos = new Position();
        newBall.Pos.X = pos.x;
        newBall.Pos.Y = pos.y;
        ballList.Add(newBall);
        HoodleController newHoodle = newBallTr.GetComponent<HoodleController>();
        newHoodle.ballId = newBall.Id;
        newHoodle.ball = newBall;
        newHoodle.initDirecttion = initDirect;
        if (hoodleControllerDict.Count == 0)
        {
            newHoodle.isMainBall = true;
        }
        // Add throws on a duplicate key. Ids stay unique because maxBallId only grows until
        // ResumeGame clears the dictionary.
        hoodleControllerDict.Add(newBall.Id, newHoodle);
        maxBallId++;
        return newHoodle;
    }

    private void OnDivide(bool isSelf, bool isDivide)
    {
        if (isDivide)
        {
            if (isSelf)
            {
                // When the local player triggers the divide, both clones move along the reversed
                // direction, (1, 5) instead of (-1, -5).
                InitCloneBall(-GameDefine.initDirecttion);
                InitCloneBall(-GameDefine.initDirecttion);
            }
            else
            {
                InitCloneBall(GameDefine.initDirecttion);
                InitCloneBall(GameDefine.initDirecttion);

            }
        }
        else
        {
            // The keys are copied to a new list first, because removing entries from the
            // dictionary while enumerating it would throw.
            foreach (var ballId in new List<int>(hoodleControllerDict.Keys))
            {
                var controller = hoodleControllerDict[ballId];
                if (!controller.isMainBall)
                {
                    // The Ball record is removed together with its controller, so the next
                    // position sync no longer includes it.
                    ballList.Remove(controller.ball);
                    controller.Destroy();
                    hoodleControllerDict.Remove(ballId);
                }
            }
        }
    }

    private void OnUseProp(Prop p)
    {
        // Applies the competitor's prop on the main thread. The false argument marks the prop as
        // not used by the local player.
        Loom.QueueOnMainThread(() =>
        {
            PropManager.Instance.UseProp(p, false);
        });
    }

    private string GetSpriteUrl(string rawUrl)
    {
        // Absolute URLs, including ones starting with "https", are returned as they are. A
        // relative path such as "a/1.png" becomes resUrl followed by "a/1.png". A null rawUrl
        // throws here.
        if (rawUrl.StartsWith("http"))
        {
            return rawUrl;
        }

        return string.Format("{0}{1}", GameDefine.baseInfo.resUrl, rawUrl);
    }

    IEnumerator GetSpriteTillFinished(string url)
    {
        // Starts GetSprite as a nested coroutine and waits for it to finish.
        yield return StartCoroutine(GetSprite(url));
    }

    private void LoadSpriteCallBack(WWW www, bool couldBeUsed)
    {
        // If the load succeeds but yields a null texture, the current avatar is kept. A failed
        // load falls back to the default avatar.
        if (couldBeUsed)
        {
            Texture2D container = www.texture;
            if (container != null)
            {
                // The rect covers the whole texture, and the pivot (0.5, 0.5) centres the sprite.
                Sprite s = Sprite.Create(container, new Rect(0, 0, container.width, container.height), new Vector2(0.5f, 0.5f));
                GameDefine.baseInfo.competitorAvatar = s;
            }
        }
        else
        {
            GameDefine.baseInfo.competitorAvatar = UnitySingleton<SpriteMgr>.Instance.GetDefaultAvatar();
        }
    }

    IEnumerator GetSprite(string url)
    {
        WWW www = new WWW(url);
        // Yielding the WWW suspends the coroutine until the download completes. The result is then
        // used without checking for an error.
        yield return www;
        Texture2D t2d = www.texture;
        GameDefine.baseInfo.competitorAvatar = Sprite.Create(t2d, new Rect(0, 0, t2d.width, t2d.height), new Vector2(0.5f, 0.5f));
    }

    #endregion
}
