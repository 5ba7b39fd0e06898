/*
 * Revenge view with two faces. The waiting face shows a tip and a countdown; the notice face shows
 * an incoming or cancelled revenge with accept and refuse buttons. WaitingResponse records the
 * waiting type, and when the countdown ends that stored type picks the next step: cancel, start
 * the match, or return to the main panel. Accept and refuse send a reply naming the current
 * competitor's id, and closing cancels the revenge both locally and on the server.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 复仇界面
/// </summary>
public class RevengeUI : MonoBehaviour {
    public enum WaitingType
    {
        AskRevenge,             //发起复仇
        ResponseYes,            //收到复仇成功应答
        ResponseNo,             //收到复仇失败应答
        AcceptWaiting,          //敢于复仇
    }
    public GameObject objWaiting;
    public GameObject objRevengeNotice;
    public Text txtTips;
    public Text txtReceiveRevengeTips;
    public CountDown coundown;
    public Button btnCls;
    public Button btnAccept;
    public Button btnRefuse;

    /// <summary>
    /// Set only by WaitingResponse, so it keeps its last value while the notice face is shown.
    /// </summary>
    private WaitingType waitingType;

    // Use this for initialization
    void Start()
    {
        Regist();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// 等待对方应答
    /// </summary>
    public void WaitingResponse(WaitingType type)
    {
        objWaiting.SetActive(true);
        objRevengeNotice.SetActive(false);
        waitingType = type;
        string tips = string.Empty;
        int countDownTime = 0;
        // Asking waits 20 seconds for the other player, and every other type counts down 5. An
        // unlisted value leaves the tip empty and starts a countdown of 0.
        switch (type)
        {
            case WaitingType.AskRevenge:
                tips = "正在等待对方确认...";
                countDownTime = 20;
                break;
            case WaitingType.ResponseYes:
                tips = "对方已应战";
                countDownTime = 5;
                break;
            case WaitingType.ResponseNo:
                tips = "对方不敢应战";
                countDownTime = 5;
                break;
            case WaitingType.AcceptWaiting:
                tips = "准备战斗...";
                countDownTime = 5;
                break;
            default:
                break;
        }
        txtTips.text = tips;
        PlayCountdown(countDownTime);
    }


    /// <summary>
    /// 收到复仇请求
    /// </summary>
    /// <param name="avenger"></param>
    public void OnReceiveRevenge(string avenger)
    {
        objWaiting.SetActive(false);
        objRevengeNotice.SetActive(true);
        // Accept and refuse are shown again here because OnCancelRevenge hides them.
        btnAccept.gameObject.SetActive(true);
        btnRefuse.gameObject.SetActive(true);
        string ss = string.Format("{0}:大意了，\n敢不敢再战一次？", avenger);
        txtReceiveRevengeTips.text = ss;
    }

    public void OnCancelRevenge(string avenger)
    {
        TorvaTor.UDebug.Log("avenger:" + avenger + " cancel revenge");
        // Stopping the countdown keeps OnCountdownFinished from acting on the old waiting type
        // once the cancel notice is up.
        if (coundown.isPlaying)
        {
            coundown.Stop();
        }
        objWaiting.SetActive(false);
        objRevengeNotice.SetActive(true);
        btnAccept.gameObject.SetActive(false);
        btnRefuse.gameObject.SetActive(false);
        string ss = string.Format("{0}取消了复仇", avenger);
        txtReceiveRevengeTips.text = ss;
    }

    private void Regist()
    {
        btnCls.onClick.AddListener(OnCls);
        btnAccept.onClick.AddListener(OnAccept);
        btnRefuse.onClick.AddListener(OnRefuse);
        coundown.OnCountdownFinished += OnCountdownFinished;
    }

    private void OnCls()
    {
        // Returns to the main panel and also tells the server the revenge is cancelled.
        PanelSettlement.Instance.OnCancelRevenge();
        MsgSend.SendCancelRevenge();
    }

    private void OnAccept()
    {
        MusicMgr.Instance.Play(AudioType.BtnClick);
        // Only the reply is sent here; this method makes no view change.
        MsgSend.SendReplyRevenge(GameDefine.baseInfo.competitorBattleInfo.BaseInfo.Id, TorvaTor.E_PROCESS_RESULT.ProcessResultAgree);
    }

    private void OnRefuse()
    {
        MusicMgr.Instance.Play(AudioType.BtnClick);
        MsgSend.SendReplyRevenge(GameDefine.baseInfo.competitorBattleInfo.BaseInfo.Id, TorvaTor.E_PROCESS_RESULT.ProcessResultReject);
    }

    private void PlayCountdown(int startCoundownTime)
    {
        coundown.PlayReverse(startCoundownTime);
    }

    private void OnCountdownFinished()
    {
        // An ask timeout acts like closing: back to the main panel plus a cancel message.
        // Acceptance on either side resumes the UI manager and starts the match with the stored
        // self and competitor battle info. A refusal only returns to the main panel and sends
        // nothing.
        switch (waitingType)
        {
            case WaitingType.AskRevenge:
                PanelSettlement.Instance.OnCancelRevenge();
                MsgSend.SendCancelRevenge();
                break;
            case WaitingType.ResponseYes:
            case WaitingType.AcceptWaiting:
                UnitySingleton<UIManager>.Instance.Resume();
                UnitySingleton<UIManager>.Instance.OnMatchFinished(GameDefine.baseInfo.selfBattleInfo, GameDefine.baseInfo.competitorBattleInfo);
                break;
            case WaitingType.ResponseNo:
                PanelSettlement.Instance.OnCancelRevenge();
                break;
            default:
                break;
        }
    }
}
