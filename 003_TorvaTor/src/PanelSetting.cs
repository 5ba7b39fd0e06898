/*
 * Settings panel that wires its buttons in Start: music and sound toggles saved in PlayerPrefs, a
 * feedback form and an about page shown in place of the main list, logout, and close. The music
 * and sound keys hold "0" or "1". A missing or empty key is read as on, so the first toggle writes
 * "0". Logout and feedback each send a request and subscribe a reply handler on the message
 * handler classes. The logout reply is applied on the main thread and either shows a retry tip or
 * clears the saved login and returns to the login panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TorvaTor;
using TorvaTor.UI;
using static TorvaTor.Network.MsgHandler;

/// <summary>
/// 设置界面
/// </summary>
public class PanelSetting : PanelBase
{
    public Button musicButton;           //音乐开关
    public Button soundButton;           //音效开关
    public Button feedButton;            //意见反馈
    public Button quitButton;            //退出登录
    public Button aboutButton;           //关于界面
    public GameObject feedObject;        //意见反馈-底
    public GameObject aboutObject;       //关于界面
    public Button feedCacelButton;       //意见反馈-关闭
    public Button aboutCancelButton;     //关闭-关闭
    public Button cancelButton;          //关闭
    public InputField feedTextField;     //意见反馈-输入框
    public Button submitFeedButton;      //意见反馈-提交
    public GameObject contentback;       //列表界面
    public Text musicTitleText;          //音乐
    public Text soundTitleText;          //音效
    public Text userProtocolText;        //关于内容
    /// <summary>
    /// Set in Awake. It holds the last awakened instance, which the static Instance property
    /// exposes.
    /// </summary>
    public static PanelSetting instance; 

    public static PanelSetting Instance
    {
        get { return PanelSetting.instance; }
        set { PanelSetting.instance = value; }
    }

    protected override void Awake ()
    {
        base.Awake ();
        // Assigned after base.Awake so Instance is usable as soon as the panel exists, before
        // Start wires the buttons.
        PanelSetting.instance = this;
    }

    void Start()
    {
        // Listener wiring runs once per component here; running Init a second time would attach
        // every listener twice.
        Init();
    }

    private void Init()
    {
        //音乐开关
        musicButton.onClick.AddListener(delegate 
        {
            MusicMgr.Instance.Play (AudioType.BtnClick);
            SetUpMusicTitle();
        });
        //音效开关
        soundButton.onClick.AddListener(delegate 
        {
            MusicMgr.Instance.Play (AudioType.BtnClick);
            SetupSoundTitle();
        });
        //意见反馈-底
        feedButton.onClick.AddListener(delegate 
        {
            MusicMgr.Instance.Play (AudioType.BtnClick);
            // The list and the feedback form share one area, so the list is hidden while the form
            // is shown; contentCancel reverses this.
            contentback.SetActive(false);
            feedObject.SetActive(true);
        });
        //退出游戏
        quitButton.onClick.AddListener(delegate 
        {
            // On this publish platform the SDK's exit call takes the place of the server logout,
            // and no click sound plays.
            if( PlatformMgr.Instance.curPlatform == PublishPlatform.UC)
            {
                UCGameSdk.exitSDK();
                return;
            } else {
				MusicMgr.Instance.Play (AudioType.BtnClick);
				// The loading panel stays open until logoutResult closes it, on success or on
				// failure.
				Singleton<TorvaTor.UI.UIBaseCtrl>.Instance.Open (PanelLoad.Instance);
				// Removed first, so repeated logouts keep one handler and each reply runs it once.
				MsgOnLogout.LogoutEvent -= logoutResult;
				MsgOnLogout.LogoutEvent += logoutResult;
				C2S_Logout request = new C2S_Logout();
				// The server's answer comes back through LogoutEvent and is handled by
				// logoutResult.
				MsgSend.SendLogout (request);
			
			}
        });
        //关于界面
        aboutButton.onClick.AddListener(delegate 
        {
            MusicMgr.Instance.Play (AudioType.BtnClick);
            contentback.SetActive(false);
            aboutObject.SetActive(true);
        });
        //意见反馈-关闭
        feedCacelButton.onClick.AddListener(contentCancel);
        //关于界面-关闭
        aboutCancelButton.onClick.AddListener(contentCancel);
        //关闭当前界面
        cancelButton.onClick.AddListener(Cancel);
        //提交意见反馈
        submitFeedButton.onClick.AddListener(Submit);
        //音乐状态标题初始化
        InitMusicTitle();
        //音效状态标题初始化
        InitSoundTitle();
        // Runs once at startup, so the about text reflects the config as it was when the panel
        // started.
        InitUserProtocol();
    }

    private void InitUserProtocol()
    {
        // Fallback text, kept only when the config gives no about content.
        userProtocolText.text = "愤怒的小猪官方手游\n官方QQ群：100000000\n所有内容均由示例工作室开发，欢迎其他公司积极洽谈合作。我公司还支持对个人或团体的私人定制游戏以及APP服务。欢迎加入群找管理员咨询。";
        Debug.Log("获取关于内容" + GameDefine.dictDetailConfig["about"].content);
        // Only a null content keeps the fallback; an empty string still replaces it.
        if(GameDefine.dictDetailConfig["about"].content!= null )
        {
            userProtocolText.text = GameDefine.dictDetailConfig["about"].content;
        }
         
        // The text's height is set to its preferred height so long content is not clipped. The
        // parent gets the same height so the area around it spans the full text.
        userProtocolText.GetComponent<RectTransform>().sizeDelta = new Vector2(userProtocolText.GetComponent<RectTransform>().sizeDelta.x, userProtocolText.preferredHeight);
        GameObject tempobj = userProtocolText.transform.parent.gameObject;
        tempobj.GetComponent<RectTransform>().sizeDelta = new Vector2(tempobj.GetComponent<RectTransform>().sizeDelta.x, userProtocolText.preferredHeight);
    }

    private void InitMusicTitle()
    {
        // PlayerPrefs.GetString returns an empty string for a missing key, so an absent setting
        // shows music as on.
        if (PlayerPrefs.GetString("bgAudioState") == null || PlayerPrefs.GetString("bgAudioState") == string.Empty)
        {
            musicTitleText.text = "音乐(开)";

        }
        else
        {
            string tempString = PlayerPrefs.GetString("bgAudioState");
            // Any integer other than 0 reads as on; the stored value must be numeric for int.Parse
            // to succeed.
            if (int.Parse(tempString) == 0)
            {
                musicTitleText.text = "音乐(关)";
               
            }
            else
            {
                musicTitleText.text = "音乐(开)";

            }
        }
    }
    
    /// <summary>
    /// Toggles background music. From the missing state (treated as on) or from "1", it turns music
    /// off and stores "0". From "0", it turns music on and stores "1". The title text follows the
    /// same reading as InitMusicTitle.
    /// </summary>
    private void SetUpMusicTitle()
    {
        if (PlayerPrefs.GetString("bgAudioState") == null || PlayerPrefs.GetString("bgAudioState") == string.Empty)
        {
            // With no stored value music counts as on, so the first press switches it off.
            MusicMgr.Instance.TurnBg(false);
            PlayerPrefs.SetString("bgAudioState", "0");
            musicTitleText.text = "音乐(关)";
        }
        else
        {
            string tempString = PlayerPrefs.GetString("bgAudioState");
            if (int.Parse(tempString) == 0)
            {
                MusicMgr.Instance.TurnBg(true);
                PlayerPrefs.SetString("bgAudioState", "1");
                musicTitleText.text = "音乐(开)";
               
            }
            else
            {
                MusicMgr.Instance.TurnBg(false);
                PlayerPrefs.SetString("bgAudioState", "0");
                musicTitleText.text = "音乐(关)";
                
            }
        }
    }

    /// <summary>
    /// Same reading as InitMusicTitle, applied to the effect sound key.
    /// </summary>
    private void InitSoundTitle()
    {
        if (PlayerPrefs.GetString("effectAudioState") == null || PlayerPrefs.GetString("effectAudioState") == string.Empty)
        {
            soundTitleText.text = "音效(开)";
        }
        else
        {
            string tempString = PlayerPrefs.GetString("effectAudioState");
            if (int.Parse(tempString) == 0)
            {
                soundTitleText.text = "音效(关)";
            }
            else
            {
                soundTitleText.text = "音效(开)";
            }
        }
    }

    /// <summary>
    /// This toggle compares the string with "1" instead of parsing it. Any stored value other than
    /// "1", such as "0" or "2", counts as off and becomes "1".
    /// </summary>
    private void SetupSoundTitle()
    {
        if (PlayerPrefs.GetString("effectAudioState") == null||PlayerPrefs.GetString("effectAudioState")==string.Empty)
        {
            MusicMgr.Instance.TurnEffect(false);
            PlayerPrefs.SetString("effectAudioState", "0");
            soundTitleText.text = "音效(关)";
        }
        else
        {
            string tempString = PlayerPrefs.GetString("effectAudioState");
            if (tempString.CompareTo ("1") != 0 )
            {
                MusicMgr.Instance.TurnEffect(true);
                PlayerPrefs.SetString("effectAudioState", "1");
                soundTitleText.text = "音效(开)";
            }
            else
            {
                MusicMgr.Instance.TurnEffect(false);
                PlayerPrefs.SetString("effectAudioState", "0");
                soundTitleText.text = "音效(关)";
            }
        }
    }
    
    /// <summary>
    /// 关闭当前窗体
    /// </summary>
    private void contentCancel()
    {
        // Hides both sub-pages, whichever one is open, and shows the list again.
        MusicMgr.Instance.Play (AudioType.BtnClick);
        feedObject.SetActive(false);
        aboutObject.SetActive(false);
        contentback.SetActive(true);
    }

    /// <summary>
    /// 提交意见反馈
    /// </summary>
    private void Submit()
    {
        MusicMgr.Instance.Play (AudioType.BtnClick);
        // The list is restored before closing, so the panel shows the list when it is next opened
        // rather than the feedback form.
        contentback.SetActive(true);
        feedObject.SetActive(false);
        // The panel closes at once; the server's reply is handled later by feedbackResult.
        UIBaseCtrl.Instance.Close (this);
        // Removed first, so repeated submits keep one handler.
        MsgOnFedback.FedbackEvent -= feedbackResult;
        MsgOnFedback.FedbackEvent += feedbackResult;
        C2S_Fedback request = new C2S_Fedback();
        // The text is sent as typed, an empty string included; the field is cleared only after the
        // send call.
        request.Content = feedTextField.text;
        MsgSend.SendFedback (request);
        feedTextField.text = string.Empty;
    }

    /// <summary>
    /// 关闭当前界面
    /// </summary>
    private void Cancel()
    {
        MusicMgr.Instance.Play (AudioType.BtnClick);
        // Restores the list view before the panel closes.
        contentback.SetActive(true);
        UIBaseCtrl.Instance.Close (this);
    }

    private void feedbackResult(S2C_Fedback fedBack)
    {
        Debug.Log("意见反馈结果" + fedBack.Result);
        switch(fedBack.Result)
        {
            case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                break;
            case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
            case E_UNIVERSAL_RESULT.UniversalResultFail:
                break;
        }
    }

    private void logoutResult(S2C_Logout message)
    {
        Debug.Log ("退出登录结果"+message.Result);
        // The reply may arrive from the network side, so the UI work is queued onto the main
        // thread through Loom.
        Loom.QueueOnMainThread(() => {
           
            switch (message.Result) {
            case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
            case E_UNIVERSAL_RESULT.UniversalResultFail:
                UIBaseCtrl.Instance.Close(PanelLoad.Instance);
                // On failure the loading panel closes and a plain tip asks the player to retry;
                // the settings panel stays open.
                PanelTip.Instance.SetTip ("退出登录失败 请重试！");
                UIBaseCtrl.Instance.Open (PanelTip.Instance);
                break;
            case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                // On success the login flag is cleared and the saved account, password and type
                // keys are deleted. This panel and the loading panel are then swapped for the
                // login panel.
                PanelLogin.Instance.isLoginState = false;
                PlayerPrefs.DeleteKey ("account");
                PlayerPrefs.DeleteKey ("password");
                PlayerPrefs.DeleteKey("type");
                    UIBaseCtrl.Instance.Close(PanelLoad.Instance);
                    UIBaseCtrl.Instance.Close(this);
				    UIBaseCtrl.Instance.Open(PanelLogin.Instance);
                break;
                }
         });
    }

	// Update is called once per frame
	void Update () {
	
	}
}
