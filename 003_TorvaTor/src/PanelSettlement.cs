/*
 * Post-battle panel that shows either the battle result view or the revenge view and drives the
 * revenge exchange. Handlers for revenge requests, replies and cancels are subscribed in Awake on
 * the message handler classes. Most end in a method that queues its view swap onto the main thread
 * with Loom. Each time the panel opens it shows a random tip from the play-tip config. Closing the
 * panel or having a revenge rejected returns to the main panel and resumes the UI manager.
 */
using UnityEngine;
using TorvaTor;
using TorvaTor.UI;
using UnityEngine.UI;
using static TorvaTor.Network.MsgHandler;
using TorvaTor.Helper;

/// <summary>
/// 战斗结局界面
/// </summary>
public class PanelSettlement : PanelBase
{
    public ResultUI result;
    public RevengeUI revenge;
    public Text txtTips;
    public Button btnCls;

    public static PanelSettlement instance;
    public static PanelSettlement Instance
    {
        get { return instance; }
        set { instance = value; }
    }
    protected override void Awake()
    {
        base.Awake();
        instance = this;
        // Registered in Awake rather than Start, so network events are subscribed as soon as the
        // panel exists.
        Regist();    
    }

    private void Start()
    {
    }

    private void Update()
    {

    }

    /// <summary>
    /// Takes the server's battle result, shows the result view and hides the revenge view. A win
    /// plays the win sound and passes star, gold, integral and rank fields to ResultUI.SetWinInfo.
    /// A loss shows the fail view. A draw or any other value leaves the result view's content as it
    /// was.
    /// </summary>
    public void SetCompeteResult( S2C_SynCompeteResult competeResult)
    {
        result.gameObject.SetActive(true);
        revenge.gameObject.SetActive(false);
        switch (competeResult.Result)
        {
            case E_BATTLE_RESULT.BattleResultWin:
                MusicMgr.Instance.Play(AudioType.SettlementWin);
                    result.SetWinInfo(competeResult.Star, competeResult.Gold, competeResult.Integral,
                        competeResult.IntegralRank, competeResult.IntegralRankChange,
                        competeResult.FriendRank, competeResult.FriendRankChange);
                break;
            case E_BATTLE_RESULT.BattleResultLose:
                MusicMgr.Instance.Play(AudioType.SettlementFail);
                result.SetFailInfo();
                break;
            case E_BATTLE_RESULT.BattleResultDogfall:
                break;
            default:
                break;
        }
    }

    public void OnRevengeWait(RevengeUI.WaitingType type)
    {
        // Revenge events can arrive off the main thread, so the view swap runs through Loom.
        Loom.QueueOnMainThread(() => 
        {
            result.gameObject.SetActive(false);
            revenge.gameObject.SetActive(true);
            revenge.WaitingResponse(type);
           
        });
    }

    public void OnCancelRevenge()
    {
       
        Loom.QueueOnMainThread(() => 
        {
            // Leaves for the main panel without sending anything; callers that must tell the
            // server send the cancel themselves.
            UIBaseCtrl.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN]);
        });
    }

    public void OnReceiveRevenge(string avenger)
    {
        Loom.QueueOnMainThread(() => 
        {
            result.gameObject.SetActive(false);
            revenge.gameObject.SetActive(true);
            revenge.OnReceiveRevenge(avenger);
           
        });
    }

    /// <summary>
    /// This overload shows the opponent's cancel notice; the parameterless overload instead returns
    /// to the main panel.
    /// </summary>
    public void OnCancelRevenge(string avenger)
    {
        Loom.QueueOnMainThread(() =>
        {
            result.gameObject.SetActive(false);
            revenge.gameObject.SetActive(true);
            revenge.OnCancelRevenge(avenger);
        });
    }

    public void SetTips(string tip)
    {
        txtTips.text = tip;
    }

    private void Regist()
    {
        btnCls.onClick.AddListener(OnCls);
        MsgOnRequestRevenge.RevengeReceiverEvent += OnReceiveRevenge;
        MsgOnReplyRevenge.RequesterStatusEvent += OnReplyRevenge;
        MsgOnReplyRevenge.ReplierResultEvent += OnGetReply;
        MsgOnCancelRevenge.RequesterCancelRevengeEvent += OnRequesterCancelRevenge;
        // OnOpen runs each time the panel's open event fires, so every opening picks a fresh tip.
        base.OnPanelOpen += OnOpen;
    }

    private void OnCls()
    {
        MusicMgr.Instance.Play(AudioType.WndCls);
       
        // Uses the same exit as a rejected revenge: open the main panel, then resume the UI
        // manager.
        UIBaseCtrl.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN]);
        UnitySingleton<UIManager>.Instance.Resume();
    }

    private void OnOpen()
    {
        UDebug.Log("on open");
        // Random.Range with ints excludes the upper bound; the keys are "1" to "n".
        int length = GameDefine.dictPlayTipConfig.Count;
        // With an empty tip config, Range(1, 1) returns 1, and key "1" is still looked up.
        int tipIndex = Random.Range(1, length + 1);
        string _key = tipIndex.ToString();
        string _content =  GameDefine.dictPlayTipConfig[_key].tip;
        SetTips(_content);
    }

    private void OnReceiveRevenge(PlayerInfo player)
    {
        // Adapts the network event's PlayerInfo to the nickname overload.
        OnReceiveRevenge(player.NickName);
    }

    private void OnReplyRevenge(E_REVENGE_RESULT requesterStatus, E_PROCESS_RESULT result)
    {
       
        // Queued because the rejection branch opens panels directly instead of going through
        // OnRevengeWait.
        Loom.QueueOnMainThread(() =>
        {
            switch (requesterStatus)
            {
                case E_REVENGE_RESULT.RevengeResultTargetCancel:
                    break;
                case E_REVENGE_RESULT.RevengeResultTargetOvertime:
                    break;
                case E_REVENGE_RESULT.RevengeResultTargetSuccess:
                    // Only the target-success status has any effect; an agree waits for the battle,
                    // and a reject goes back to the main panel and resumes.
                    if (result == E_PROCESS_RESULT.ProcessResultAgree)
                    {
                        OnRevengeWait(RevengeUI.WaitingType.AcceptWaiting);
                    }
                    else if (result == E_PROCESS_RESULT.ProcessResultReject)
                    {
                        UIBaseCtrl.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN]);
                        UnitySingleton<UIManager>.Instance.Resume();
                    }
                    break;
                case E_REVENGE_RESULT.RevengeResultErrorUnknow:
                    break;
                default:
                    break;
            }
        });
    }

    private void OnGetReply(E_PROCESS_RESULT result, PlayerInfo player)
    {
        // Handles the reply as the requester sees it. Agree and reject each start a 5-second
        // waiting view, and RevengeUI handles what happens when it ends; unknown only logs. No
        // Loom call is needed here because OnRevengeWait queues its own work.
        switch (result)
        {
            case E_PROCESS_RESULT.ProcessResultAgree:
                OnRevengeWait(RevengeUI.WaitingType.ResponseYes);
                break;
            case E_PROCESS_RESULT.ProcessResultReject:
                OnRevengeWait(RevengeUI.WaitingType.ResponseNo);
                break;
            case E_PROCESS_RESULT.ProcessResultUnknown:
                UDebug.Log("[exception] error when requester get revenge reply");
                break;
            default:
                break;
        }
    }

    private void OnRequesterCancelRevenge(PlayerInfo requester)
    {
        // Adapts the requester's PlayerInfo to the nickname overload that shows the cancel notice.
        OnCancelRevenge(requester.NickName);
    }


}
