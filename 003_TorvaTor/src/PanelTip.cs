/*
 * Tip dialog with a message, a close button and an optional yes/no row. SetTip with text only
 * hides the row. The full overload shows the row, labels both buttons and binds the given
 * callbacks. The yes and no buttons do not close the dialog themselves.
 */
using UnityEngine;
using TorvaTor;
using TorvaTor.UI;
using UnityEngine.UI;

public class PanelTip : PanelBase {

    public UnityEngine.UI.Button btnCls;
    public Text tipContent;
    public GameObject objOperation;
    public Button btnYes;
    public Text txtBtnYes;
    public Button btnNo;
    public Text txtBtnNo;

    public static PanelTip instance;
    public ClickDelegate ClickEvent;
    public static PanelTip Instance
    {
        get { return instance; }
        set { instance = value; }
    }
    protected override void Awake()
    {
        base.Awake();
        instance = this;
    }

    private void Start()
    {
        Init();
    }

    private void Init()
    {
        btnCls.onClick.AddListener(() =>
        {
            MusicMgr.Instance.Play(AudioType.BtnClick);
            UIBaseCtrl.Instance.Close(instance);
        });
    }

    public void SetTip(string content, string btnYesTxt, string btnNoTxt, ClickDelegate ClickYesEvent,ClickDelegate ClickNoEvent )
    {
        this.Title = content;
        objOperation.SetActive(true);
        txtBtnYes.text = btnYesTxt;
        txtBtnNo.text = btnNoTxt;
        // Clearing first keeps only the latest callbacks, since the one dialog instance is reused
        // for every prompt.
        btnYes.onClick.RemoveAllListeners();
        btnNo.onClick.RemoveAllListeners();
        btnYes.onClick.AddListener(() =>
        {
            ClickYesEvent();
        });
        btnNo.onClick.AddListener(() =>
        {
            ClickNoEvent();
        });
    }

    public void SetTip(string content)
    {
        this.Title = content;
        // Hides the yes/no row; its old listeners stay attached until the next full SetTip.
        objOperation.SetActive(false);
    }
    public string Title
    {
        get { return tipContent.text; }
        set { tipContent.text = value; }
    }
    public delegate void ClickDelegate();
}
