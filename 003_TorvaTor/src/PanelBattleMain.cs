/*
 * Battle screen panel that switches between a bottom area and a center countdown area, runs the
 * start and end countdowns, and hands out prop bag slots in order. Awake stores the panel in the
 * static Instance and has Regist subscribe to the start countdown's finish, so beginGameCountdown
 * must be set in the scene. When that countdown finishes, a ready sound plays and, after a Delay
 * of 2, the battle time start message is sent. MoveNext advances the slot index that
 * GetTargetBagCtrl reads, and Resume resets it.
 */
using UnityEngine;
using TorvaTor.UI;
using TorvaTor.Helper;

public class PanelBattleMain : PanelBase
{
    /// <summary>
    /// Four slots, so GetTargetBagCtrl returns null once MoveNext has run four times.
    /// </summary>
    public BagItem[] propsBag = new BagItem[4];

    public CountDown beginGameCountdown;

    public CountDown endGameCountdown;

    public GameObject bottomObj;

    public GameObject centerObj;//倒计时上面的东西

    private static PanelBattleMain instance;

    public static PanelBattleMain Instance
    {
        get { return instance; }
        set { instance = value; }
    }

    protected override void Awake()
    {
        base.Awake();
        instance = this;
        Regist();
    }

    private static UnityHelper.CallBack dh;
    public void MoveNext()
    {
        curPropCount++;
    }

    void Start()
    {

    }

	// Update is called once per frame
    void Update()
    {

    }

    public void OpenBottom()
    {
        bottomObj.SetActive(true);
        centerObj.SetActive(false);
    }

    public void OpenCenter()
    {
        bottomObj.SetActive(false);
        centerObj.SetActive(true);
    }

    public void PlayBeginGameCountdown()
    {
        OpenCenter();
		beginGameCountdown.gameObject.SetActive(true);
		endGameCountdown.gameObject.SetActive(false);
        beginGameCountdown.PlayReverse(3);
    }

    public void PlayEndGameCountdown()
    {
		OpenCenter();
		beginGameCountdown.gameObject.SetActive(false);
		endGameCountdown.gameObject.SetActive(true);
		endGameCountdown.PlayReverse(30);
    }

    private int curPropCount = 0;
    public void Resume()
    {
        foreach (var item in propsBag)
        {
            curPropCount = 0;
            item.Resume();
        }
        // The panel is hidden only after every bag slot has been reset.
        Show(false);
    }

    public BagItem GetTargetBagCtrl()
    {
        if (curPropCount < propsBag.Length)
        {
            return propsBag[curPropCount];
        }
        return null;
    }

    public void HideCenter()
    {
        centerObj.SetActive(false);
    }

    void Regist()
    {
        beginGameCountdown.OnCountdownFinished += OnCountdownFinished;
    }

    void OnCountdownFinished()
    {
         //音效
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.ReadyStart);

        UnitySingleton<UnityHelper>.Instance.Delay(2 , () =>
        {
            MsgSend.SendBattleTimeStart();
        });

    }
}
