/*
 * Login lock tip that counts down once a second from a given number of seconds, updating its
 * message, and closes itself at zero; its button closes it early. Both ways out stop the repeating
 * call, clear the text, close the panel through UIBaseCtrl using the static Instance and raise the
 * static DismissEvent with this panel. Start wires the button, and Awake records the latest panel
 * as Instance.
 */
using UnityEngine;
using UnityEngine.UI;
using TorvaTor.UI;

public class PanelLockTip : PanelBase
{

    public static PanelLockTip instance = null;

    public Button dismissButton;

    public Text text;

    public int countDown = 0;

    /// <summary>
    /// Static, so one subscriber list is shared by every lock tip.
    /// </summary>
    private static event PanelLockDismissEvent dismissEvent;

    public delegate void PanelLockDismissEvent(PanelLockTip lockTip);

    public static PanelLockDismissEvent DismissEvent
    {
        get { return PanelLockTip.dismissEvent; }
        set { PanelLockTip.dismissEvent = value; }
    }

    public void SetCountDown(int countDown)
    {
        if (countDown > 0)
        {
            this.countDown = countDown;
            text.text = "由于您频繁登录次数较多\n" + countDown + "秒后才可继续登录";
            // The first tick runs at once, so with 3 the text reads 3, then 2 straight away, 1 a
            // second later, and the panel closes after about 2 seconds.
            InvokeRepeating("CountDown", 0, 1.0f);
        }
    }

    private void CountDown()
    {
        countDown--;
        if (countDown <= 0)
        {
            countDown = 0;
            Singleton<UIBaseCtrl>.Instance.Close(Instance);
            CancelInvoke();
            text.text = string.Empty;
            if (DismissEvent != null)
            {
                DismissEvent(this);
            }
        }
        else
        {
            text.text = "由于您频繁登录次数较多\n" + countDown + "秒后才可继续登录";
        }
    }

    void Start()
    {
        Init();
    }

    public static PanelLockTip Instance
    {
        get { return instance; }
        set { instance = value; }
    }

    void Awake()
    {
        base.Awake();
        instance = this;
    }

    public void Init()
    {
        dismissButton.onClick.AddListener(() =>
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);

            if (countDown >= 0)
            {
                countDown = 0;
                CancelInvoke();
            }
            Singleton<UIBaseCtrl>.Instance.Close(Instance);
            text.text = string.Empty;
            if (DismissEvent != null)
            {
                DismissEvent(this);
            }
        });
    }


    public string Title
    {
        get { return text.text; }
        set { text.text = value; }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
