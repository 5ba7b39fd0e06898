/*
 * Runs the matchmaking screen. Each open shows the waiting view and restarts a reverse countdown.
 * If the countdown ends or the exit button is clicked, it sends a match cancel and returns to the
 * main panel. OnMatchFinished, called from outside, shows the matched view, fills both player
 * cards and, after a delay, hands over to the battle panel.
 */
using TorvaTor;
using TorvaTor.UI;
using TorvaTor.Resource;
using static TorvaTor.Network.MsgHandler;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// 游戏匹配界面
/// </summary>
public class PanelMatch : PanelBase {

    public              GameObject              waitingUI;
    public              GameObject              matchedUI;
    public              Button                  btnExitMatch;
    public              CountDown               countdown;
    public              MatchItem               competitor;
    public              MatchItem               self;

	public				static 		PanelMatch 	instance;
	public 				static 		PanelMatch 	Instance { get { return instance; } set { instance = value; } }

    protected override void Awake() {
		
		base.Awake();
		// Set in Awake rather than Start so Instance is usable as soon as the object exists.
		instance = this;
		OnPanelOpen += OnOpen;
	}

	void Start() {
        Init();
    }

    // Update is called once per frame
    void Update() {
        
    }

	// 开始游戏
	private void EnterGame()
	{
		this.Show(false);
		PanelBattleMain battle = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_BATTLE_MAIN] as PanelBattleMain;
		UIBaseCtrl.Instance.Open(battle);
		battle.PlayBeginGameCountdown();
	}

    // 匹配结束，显示详情
    public void OnMatchFinished(PlayerBattleInfo selfInfo, PlayerBattleInfo competitorInfo) {

        waitingUI.SetActive(false);
        matchedUI.SetActive(true);

		// Avatars come from shared state; selfAvatar is set by PanelMain once the head image
		// loads.
		SetMatchInfo(self, selfInfo, GameDefine.baseInfo.selfAvatar);
		SetMatchInfo(competitor, competitorInfo, GameDefine.baseInfo.competitorAvatar);

        // Invoke finds EnterGame by its name string, so renaming that method without updating this
        // string silently drops the hand-over.
        Invoke("EnterGame", 3.5f);
	}

	/// <summary>
	/// 界面初始化
	/// </summary>
	private void Init() {
        btnExitMatch.onClick.AddListener(OnClickExitMatch);

        countdown.OnCountdownFinished += OnCountdownfinished;
    }

    void OnClickExitMatch()
    {
        MsgSend.SendCancelMatch();
		PanelBase panel = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN];
		UIBaseCtrl.Instance.Open(panel);
	}

	void OnOpen()
	{
		waitingUI.SetActive(true);
		matchedUI.SetActive(false);
		// Restarted on every open, so a second match attempt gets a full countdown.
		countdown.PlayReverse();
		UnitySingleton<UIManager>.Instance.Resume();
	}

    void OnCountdownfinished()
    {
        MsgSend.SendCancelMatch();
        PanelBase panel = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN];
        UIBaseCtrl.Instance.Open(panel);
    }

	/// <summary>
	/// 设置内容
	/// </summary>
	/// <param name="match">匹配项</param>
	/// <param name="player">玩家信息</param>
	/// <param name="avatar">头像</param>
    void SetMatchInfo(MatchItem match, PlayerBattleInfo player, Sprite avatar) {
		
		int level = player.BaseInfo.Grade;
		Sprite sprite = UnitySingleton<SpriteMgr>.Instance.GetRankSprite(level);
		string name = player.BaseInfo.NickName;
		// Shown as a whole-number percent, e.g. 62 becomes "62%".
		int per = player.TotalWinRate;
		int sex = (int)player.BaseInfo.Gender;
		match.SetContent(avatar, sprite, name, per + "%", level.ToString ());

	}
}
