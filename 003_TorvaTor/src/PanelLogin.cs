/*
 * Runs the game's login screen, where the player signs in with a phone code, with QQ or WeChat
 * through ShareSDK, or with a UC or Xiaomi channel SDK, and can register a new account with a
 * nickname, gender and photo. Each login path first subscribes four MsgOnLogin handlers and then
 * sends a C2S_Login through MsgSend. Whichever response arrives removes all four handlers and
 * switches panels on the main thread through Loom. Phone credentials are saved to PlayerPrefs
 * under "type", "account" and "password" after a successful login, and QQ or WeChat tokens are
 * saved as soon as authorization succeeds. autoLogin and connectedSucceedReLogin read those keys
 * back, and panel visibility is switched by hand with Open and Close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using cn.sharesdk.unity3d;
using Google.Protobuf;
using TorvaTor;
using TorvaTor.Network;
using static TorvaTor.Network.MsgHandler;
using TorvaTor.UI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene-wired login panel with a static Instance set in Awake. The public methods UCGameLogin,
/// miTalkLoginResponse, autoLogin and connectedSucceedReLogin let a login start from outside the
/// panel's own buttons.
/// </summary>
public class PanelLogin : PanelBase
{
    public Button customLoginButton;
    public Button qqLoginButton;
    public Button wxLoginButton;
    public GameObject loginback;
    public GameObject iconback;
    public GameObject otherLoginback;
    public Button otherLogin;

    public GameObject phonePanel;
    public InputField phoneNumInputField;
    public Button getCodeButton;
    public Button dismissPhoneButton;
    public Button phoneProtocalButton;

    public GameObject codePanel;
    public InputField codeInputField;
    public Button verifyCodeButton;
    public Button reSendCodeButton;
    public Button dismissCodeButton;
    public Button codeProtocalButton;

    public GameObject registPanel;
    public Button selectPhotoButton;
    /// <summary>
    /// Local path of the chosen avatar. It is set only after LoadImage succeeds, and CheckRegist
    /// refuses to register while it is null.
    /// </summary>
    private string photoImagePath;
    public Toggle toggleBoy;
    public Toggle toggleGirl;
    public InputField nameInputField;
    public Button changeNameButton;
    public Button registButton;
    public Button dismissRegistButton;

    public Image selectImage;
    public GameObject selectImageBack;

    /// <summary>
    /// Becomes true on the first successful login and is not cleared here. autoLogin returns at
    /// once while it is set, and LoginSuccess uses it to tell a first login from a relogin.
    /// </summary>
    public bool isLoginState = false;

    /// <summary>
    /// Session key copied from the last successful S2C_Login reply.
    /// </summary>
    public string loginKey = string.Empty;
    /// <summary>
    /// Seconds left on the resend countdown. The value 30 means no countdown is running, and the
    /// resend button checks for that value before it sends.
    /// </summary>
    private int resetCodeCountDownTimeInterval = 30;
    /// <summary>
    /// Holds either the verification code returned by the server or the stored password restored by
    /// autoLogin and connectedSucceedReLogin. It is sent as the login password and saved as
    /// "password" after a phone login.
    /// </summary>
    private string captcha = string.Empty;
    /// <summary>
    /// Absolute expiry time of the current code, in milliseconds since the Unix epoch, compared
    /// against GetTimeStamp during verification.
    /// </summary>
    private long codeEffectiveDuration;

    private ShareSDK ssdk;
    /// <summary>
    /// Address handed to the Android showProtocol call to display the user agreement.
    /// </summary>
    private static string protocolPath = "http://www.gamedocs.example/game-pig-doc";
    
	[DllImport("__Internal")]
    private static extern void _selectPhoto(string unityObjName, string callBackMethodName);
	
	[DllImport("__Internal")]
	private static extern void _showProtocol(string protocolUrl);
	
	[DllImport("__Internal")]
	private static extern bool _isWXAppInstalled();
	
    [DllImport("__Internal")]
    private static extern bool _isQQAppInstalled();
	
    [DllImport("__Internal")]
    private static extern void _checkNewVersion(string version, string updateContent, int forceUpdate);

    /// <summary>
    /// The resend button's own label, rewritten each second by UpdateCountDown.
    /// </summary>
    private Text countDownText;
    /// <summary>
    /// True while the current attempt replays stored credentials. LoginSuccess then skips writing
    /// them back to PlayerPrefs.
    /// </summary>
    private bool isAutoLogin = false;
    /// <summary>
    /// Route of the current attempt. It picks the channel and account sent by registEvent and which
    /// chooser panel the cancel and reset paths reopen.
    /// </summary>
    private LoginType loginType;

    // 小米的userId, sessionId
    private string miUid;
    private string miSessionId;

    /// <summary>
    /// Candidate nicknames and the special phone-account list, one entry per line of the names_boy,
    /// names_girl and starAccounts text resources.
    /// </summary>
    private string[] boy_names;
    private string[] girl_names;
    private string[] star_accounts;

    public static PanelLogin instance;
    public static PanelLogin Instance
    {
        get
        {
            return instance;
        }

        set
        {
            instance = value;
        }
    }

    /// <summary>
    /// Hooks ConfigInited so the version check runs once GameController reports the game config
    /// loaded, and publishes this panel as the static instance.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        UnitySingleton<GameController>.Instance.EventConfigInited += ConfigInited;
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Init wires the buttons and SDK handlers. InitRegist then loads the name lists and draws
        // the first nickname.
        Init();
        InitRegist();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Resume()
    {
    }

    #region UC SDK

    /// <summary>
    /// Starts a UC channel login that sends the session id as the account with an empty password.
    /// The four response handlers take over from there.
    /// </summary>
    public void UCGameLogin(string sid)
    {
        Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
        loginType = LoginType.UC;
        MsgOnLogin.LoginSuccessEvent += LoginSuccess;
        MsgOnLogin.LoginFailEvent += LoginFail;
        MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
        MsgOnLogin.LoginLockEvent += LoginLock;
        MsgSend.SendLogin(new C2S_Login()
        {
            Normal = true,
            Channel = E_CHANNEL_TYPE.ChannelTypeUc,
            Account = sid,
            Password = string.Empty,
            LanIp = GetInternalIP(),
        });
    }

    /// <summary>
    /// The log line prints the config dictionary before the version check reads from it.
    /// </summary>
    private void ConfigInited()
    {
        Debug.Log("\n检查更新" + GameDefine.dictGameConfig + "\n");
        checkNewVersion();
    }
    #endregion

    /// <summary>
    /// Finds the ShareSDK component on the GameController object and hooks its authorize and
    /// user-info callbacks. It then wires the login, cancel, code and protocol buttons and chooses
    /// which login area to show for the current platform.
    /// </summary>
    private void Init()
    {
        GameObject gameController = GameObject.Find("GameController");
        ssdk = gameController.GetComponent<ShareSDK>();

        ssdk.authHandler += AuthResultHandler;
        ssdk.showUserHandler += GetUserInfoResultHandler;

        // Countdown numbers are written into the text child of the resend button.
        countDownText = reSendCodeButton.transform.Find("Text").GetComponent<Text>();

        customLoginButton.onClick.AddListener(CustomLoginEvent);
        dismissPhoneButton.onClick.AddListener(CustomLoginCancelEvent);
        getCodeButton.onClick.AddListener(CustomLoginGetCodeEvent);
        verifyCodeButton.onClick.AddListener(CustomLoginverifyCodeEvent);
        dismissCodeButton.onClick.AddListener(GetCodeCancelEvent);
        dismissRegistButton.onClick.AddListener(RegisCancelEvent);
        phoneProtocalButton.onClick.AddListener(showProtocolEvent);
        codeProtocalButton.onClick.AddListener(showProtocolEvent);

        reSendCodeButton.onClick.AddListener(() =>
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
            // Resend only acts when the countdown is idle at 30. Decrementing to 29 before
            // InvokeRepeating blocks further presses and gives UpdateCountDown its first number.
            // Trace: the ticks show 29 down to 1, and the next tick sees 0, restores the label,
            // cancels the repeat and sets the counter back to 30, so the button unlocks after
            // about 29 seconds.
            if (resetCodeCountDownTimeInterval != 30)
                return;
            resetCodeCountDownTimeInterval--;
            // GetCaptchaResult removes itself when the code arrives, so each request adds one
            // subscription. Clearing captcha makes any earlier code fail verification until the
            // new one is stored.
            MsgOnGetCaptcha.GetCaptchaDelegateEvent += GetCaptchaResult;
            MsgSend.SendGetCaptCha(phoneNumInputField.text);
            codeInputField.text = string.Empty;
            captcha = string.Empty;
            InvokeRepeating("UpdateCountDown", 0f, 1f);
        });

        qqLoginButton.onClick.AddListener(() =>
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
            // Authorization runs in ShareSDK, and its result arrives in AuthResultHandler.
            isAutoLogin = false;
            loginType = LoginType.QQ;
            ssdk.Authorize(PlatformType.QQ);
        });
        wxLoginButton.onClick.AddListener(() =>
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
            isAutoLogin = false;
            loginType = LoginType.WeChat;
            ssdk.Authorize(PlatformType.WeChat);
        });
        otherLogin.onClick.AddListener(OtherLoginEvent);
         
        InitLoginInfo();
    }


    /// <summary>
    /// Loads the three line-split resources and draws a first nickname. It then sets up the gender
    /// toggles, the rename and register buttons, and the photo picker.
    /// </summary>
    private void InitRegist()
    {
        TextAsset boy_nameTextAsset = (TextAsset)Resources.Load("names_boy");
        boy_names = boy_nameTextAsset.text.Split('\n');

        TextAsset girl_nameTextAsset = (TextAsset)Resources.Load("names_girl");
        girl_names = girl_nameTextAsset.text.Split('\n');

        TextAsset star_accountsTextAsset = (TextAsset)Resources.Load("starAccounts");
        star_accounts = star_accountsTextAsset.text.Split('\n');

        changeNameEvent();

        // changeNameEvent above has already drawn from whichever list toggleBoy.isOn selected at
        // that moment.
        toggleGirl.isOn = false;
        // The two toggles act as a pair with one of them on. Turning one on turns the other off,
        // and turning one off while the other is also off switches it back on. Each change also
        // plays a click and draws a new name for the selected gender.
        toggleBoy.onValueChanged.AddListener(delegate (bool isOn)
        {
            if (toggleBoy.isOn)
            {
                toggleGirl.isOn = false;
            }
            else
            {
                if (!toggleGirl.isOn)
                {
                    toggleBoy.isOn = true;
                }
            }
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
            changeNameEvent();
        });
        toggleGirl.onValueChanged.AddListener(delegate (bool isOn)
        {
            if (toggleGirl.isOn)
            {
                toggleBoy.isOn = false;
            }
            else
            {
                if (!toggleBoy.isOn)
                {
                    toggleGirl.isOn = true;
                }
            }
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
            changeNameEvent();
        });
        changeNameButton.onClick.AddListener(() =>
        {
            UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
            changeNameEvent();
        });
        registButton.onClick.AddListener(registEvent);
        selectPhotoButton.onClick.AddListener(() =>
        {
            // Asks the Android TakePhotoManager for a photo. It passes the current activity, this
            // panel's scene path and the method name "getImagePath", which matches the private
            // getImagePath callback below.
            AndroidJavaObject manager = new AndroidJavaClass(Application.bundleIdentifier + ".TakePhotoManager").CallStatic<AndroidJavaObject>("instance");
            manager.Call("takePhoto", Current(), "Canvas/PanelLogin(Clone)", "getImagePath");
        });
    }

    /// <summary>
    /// Builds a C2S_Register from the form: the nickname, the avatar file's raw bytes and the
    /// gender from toggleBoy. By default it uses the phone channel with the typed number and the
    /// received code, and UC or XiaoMi logins swap in the UC sid or the Xiaomi uid. Only
    /// LoginSuccessEvent is added here, and registResult handles the register reply itself.
    /// </summary>
    private void registEvent()
    {
        if (!CheckRegist())
            return;
        MsgOnLogin.LoginSuccessEvent += LoginSuccess;
        var message = new C2S_Register();
        message.NickName = nameInputField.text;
        // ReadPNG needs photoImagePath, which CheckRegist has just confirmed is set.
        message.AvatarData = ByteString.CopyFrom(ReadPNG(photoImagePath));
        message.Channel = E_CHANNEL_TYPE.ChannelTypePhone;
        message.Captcha = captcha;
        message.AvatarUrl = string.Empty;
        message.Account = phoneNumInputField.text;
        message.Gender = toggleBoy.isOn ? E_GENDER.GenderMale : E_GENDER.GenderFemale;

        if (loginType == LoginType.UC)
        {
            message.Channel = E_CHANNEL_TYPE.ChannelTypeUc;
            message.Account = UCConfig.sid;
        }
        else if (loginType == LoginType.XiaoMi)
        {
            message.Channel = E_CHANNEL_TYPE.ChannelTypeXiaomi;
            message.Account = miUid;
        }
        MsgOnRegister.RegisterEvent += registResult;
        MsgSend.SendRegister2(message);
        Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
    }
    /// <summary>
    /// 显示用户协议
    /// </summary> 
    private void showProtocolEvent()
    {
        // Opens the user agreement through the TakePhotoManager's showProtocol method. The log
        // line prints the Java class name being looked up.
        Debug.Log("用户协议" + Application.bundleIdentifier + ".TakePhotoManager");
        AndroidJavaObject manager = new AndroidJavaClass(Application.bundleIdentifier + ".TakePhotoManager").CallStatic<AndroidJavaObject>("instance");
        manager.Call("showProtocol", Current(), protocolPath);
    }
    /// <summary>
    ///  检查版本更新
    /// </summary>
    private void checkNewVersion()
    {
        // Reads version, updatecontent and forceupdate from the loaded config and passes them to
        // the Android checkNewVersion method, together with a fixed platform tag and update
        // address. forceupdate must hold an integer string, because int.Parse throws otherwise.
        Debug.Log("检查版本更新");
        string version = GameDefine.dictGameConfig["version"].value;
        string updateContent = GameDefine.dictGameConfig["updatecontent"].value;
        int forceUpdate = int.Parse(GameDefine.dictGameConfig["forceupdate"].value);
        string platform="p_official";
        Debug.Log("version"+GameDefine.dictGameConfig["version"].value);
        Debug.Log("updatecontent"+GameDefine.dictGameConfig["updatecontent"].value);
        Debug.Log("forceupdate"+GameDefine.dictGameConfig["forceupdate"].value);
        
		AndroidJavaObject manager = new AndroidJavaClass(Application.bundleIdentifier + ".TakePhotoManager").CallStatic<AndroidJavaObject>("instance");
        manager.Call("checkNewVersion", Current(), platform, version, updateContent, forceUpdate, "http://www.updates.example");
    }
    /// <summary>
    /// 第三方渠道登录
    /// </summary>
    private void OtherLoginEvent()
    {
        // UC builds initialise the UC SDK. Every other platform falls through to the Xiaomi login
        // via ThirdPartyGameManager.
        PublishPlatform platform = UnitySingleton<PlatformMgr>.Instance.curPlatform;
        switch (platform)
        {
            case PublishPlatform.UC:
                Debug.Log("初始化UC");
                Singleton<UCManager>.Instance.InitUCSDK();
                break;
            default:
                Debug.Log("准备登录小米");
                UnitySingleton<ThirdPartyGameManager>.Instance.type = ThirdPartyGameType.XiaoMi;
                UnitySingleton<ThirdPartyGameManager>.Instance.Init();
                UnitySingleton<ThirdPartyGameManager>.Instance.Login();
                break;
        }
    }

    private void UcInitFinishedEvent()
    {
        Debug.Log("UC 初始化成功");
    }

    #region 手机号登陆
    /// <summary>
    /// Switches to the phone-number panel with an empty field. It also records the button press and
    /// the end of the login page with TalkingData.
    /// </summary>
    private void CustomLoginEvent()
    {
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
        isAutoLogin = false;
        loginType = LoginType.Phone;
        Close(iconback);
        Close(loginback);
        Open(phonePanel);
        phoneNumInputField.text = string.Empty;
        TalkingDataPlugin.TrackEvent(TalkingDataIdentifier.PHONE_BUTTON_EVENT);
        TalkingDataPlugin.TrackPageEnd(TalkingDataIdentifier.LOGIN_PAGE_IDENTIFIER);

    }

    private void CustomLoginCancelEvent()
    {
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
        Open(iconback);
        Open(loginback);
        Close(phonePanel);
    }

    /// <summary>
    /// Validates the number with isPhoneNumber, then takes one of three paths. The single fixed
    /// number and any number in star_accounts log in at once with a fixed password and no code. Any
    /// other number requests a code and moves to the code panel with the countdown running.
    /// </summary>
    private void CustomLoginGetCodeEvent()
    {
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
        if (!phoneNumInputField.text.isPhoneNumber())
        {
            PanelTip.Instance.SetTip("请输入有效的手机号码");
            Singleton<UIBaseCtrl>.Instance.Open(PanelTip.Instance);
            return;
        }

        // Logs in directly with a fixed password, and no code is requested.
        if (String.Equals(phoneNumInputField.text, "13800000000"))
        {
            Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
            MsgOnLogin.LoginSuccessEvent += LoginSuccess;
            MsgOnLogin.LoginFailEvent += LoginFail;
            MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
            MsgOnLogin.LoginLockEvent += LoginLock;
            MsgSend.SendLogin(new C2S_Login()
            {
                Normal = true,
                Channel = E_CHANNEL_TYPE.ChannelTypePhone,
                Account = phoneNumInputField.text,
                Password = "<account-password>",
                LanIp = GetInternalIP(),
            });
        }
        else if (stringInContainer(phoneNumInputField.text, star_accounts))
        {
            // star_accounts comes from the starAccounts resource split on newlines, so a match
            // must equal a whole line exactly. captcha is set to the sent password so that
            // LoginSuccess saves it for later automatic logins.
            Close(phonePanel);
            Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
            MsgOnLogin.LoginSuccessEvent += LoginSuccess;
            MsgOnLogin.LoginFailEvent += LoginFail;
            MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
            MsgOnLogin.LoginLockEvent += LoginLock;
            MsgSend.SendLogin(new C2S_Login()
            {
                Normal = true,
                Channel = E_CHANNEL_TYPE.ChannelTypePhone,
                Account = phoneNumInputField.text,
                Password = "<account-password>",
                LanIp = GetInternalIP(),
            });
            captcha = "<account-password>";
        }
        else
        {
            // The code arrives later in GetCaptchaResult, and until then captcha keeps its old
            // value.
            MsgOnGetCaptcha.GetCaptchaDelegateEvent += GetCaptchaResult;
            MsgSend.SendGetCaptCha(phoneNumInputField.text);

            Close(phonePanel);
            Open(codePanel);
            codeInputField.text = string.Empty;
            // Starts the same countdown the resend button uses, from 29.
            resetCodeCountDownTimeInterval--;
            InvokeRepeating("UpdateCountDown", 0f, 1f);
        }
    }

    /// <summary>
    /// Linear search with ordinal string equality. An empty container returns false.
    /// </summary>
    private bool stringInContainer(string str, string[] container)
    {
        for (int i = 0; i < container.Length; i++)
        {
            if (String.Equals(str, container[i]))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Accepts the input only if it equals the received code, is non-empty, and the current time is
    /// within the window set by GetCaptchaResult. An empty input matching an empty captcha still
    /// fails on the length test. On success it stops the countdown and logs in with the code as the
    /// password.
    /// </summary>
    private void CustomLoginverifyCodeEvent()
    {
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);

        Debug.Log(GetTimeStamp());
        Debug.Log(codeEffectiveDuration);

        if (!String.Equals(codeInputField.text, captcha) || codeInputField.text.Length == 0 || GetTimeStamp() > codeEffectiveDuration)
        {
            PanelTip.Instance.SetTip("请输入有效的验证码");
            Singleton<UIBaseCtrl>.Instance.Open(PanelTip.Instance);
            return;
        }
        // CancelInvoke without arguments stops all pending Invoke calls on this component, which
        // here is the countdown.
        CancelInvoke();
        Close(codePanel);
        Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
        MsgOnLogin.LoginSuccessEvent += LoginSuccess;
        MsgOnLogin.LoginFailEvent += LoginFail;
        MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
        MsgOnLogin.LoginLockEvent += LoginLock;
        MsgSend.SendLogin(new C2S_Login()
        {
            Normal = true,
            Channel = E_CHANNEL_TYPE.ChannelTypePhone,
            Account = phoneNumInputField.text,
            Password = captcha,
            LanIp = GetInternalIP(),
        });
    }

    /// <summary>
    /// Closes registration and reopens the chooser that matches loginType. Phone reopens loginback,
    /// UC or Xiaomi reopens otherLoginback, and QQ or WeChat reopens only iconback. LoginFail and
    /// the lock-tip dismissal reuse this method.
    /// </summary>
    private void RegisCancelEvent()
    {
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
        Close(registPanel);
        Open(iconback);
        if (loginType == LoginType.Phone)
        {
            Open(loginback);
        }
        else if (loginType == LoginType.UC || loginType == LoginType.XiaoMi)
        {
            Open(otherLoginback);
        }
    }

    /// <summary>
    /// Makes the same panel choice as RegisCancelEvent, but leaves the code panel instead.
    /// </summary>
    private void GetCodeCancelEvent()
    {
        UnitySingleton<MusicMgr>.Instance.Play(AudioType.BtnClick);
        Close(codePanel);
        Open(iconback);
        if (loginType == LoginType.Phone)
        {
            Open(loginback);
        }
        else if (loginType == LoginType.UC || loginType == LoginType.XiaoMi)
        {
            Open(otherLoginback);
        }
    }

    private void Close(GameObject gameObj)
    {
        gameObj.SetActive(false);
    }
    private void Open(GameObject gameObj)
    {
        gameObj.SetActive(true);
    }
    #endregion
    #region 第三方登陆
    /// <summary>
    /// 自动登录
    /// </summary>
    public void autoLogin()
    {
        // Replays stored credentials, but only with a positive stored type and a non-empty account
        // and password. Normal does nothing, while phone, QQ and WeChat map to their channels and
        // send the stored pair. Example: type QQ with the account and token saved by
        // AuthResultHandler sends ChannelTypeQq with that account and token. isAutoLogin stays
        // true, so LoginSuccess does not write the values back.
        if (isLoginState)
            return;
        isAutoLogin = true;
        if (PlayerPrefs.GetInt("type") > 0 && PlayerPrefs.GetString("account") != null && PlayerPrefs.GetString("password") != null &&
            PlayerPrefs.GetString("account").Length > 0 && PlayerPrefs.GetString("password").Length > 0)
        {
            LoginType type = (LoginType) PlayerPrefs.GetInt("type");
            switch (type)
            {
                case LoginType.Normal:
                    break;
                case LoginType.Phone:
                    case LoginType.QQ:
                    case LoginType.WeChat:
                    if (!isLoginState)
                    {
                        Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
                    }
                    Close(iconback);
                    Close(loginback);
                    // Putting the number and password back into the form keeps them available to
                    // registEvent if the reply says the account is not registered.
                    phoneNumInputField.text = PlayerPrefs.GetString("account");
                    captcha = PlayerPrefs.GetString("password");
                    loginType = type;
                    MsgOnLogin.LoginSuccessEvent += LoginSuccess;
                    MsgOnLogin.LoginFailEvent += LoginFail;
                    MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
                    MsgOnLogin.LoginLockEvent += LoginLock;
                    C2S_Login message = new C2S_Login();
                    message.Normal = true;
                        E_CHANNEL_TYPE channel = E_CHANNEL_TYPE.ChannelTypePhone;
                        if (type == LoginType.QQ)
                        {
                            channel = E_CHANNEL_TYPE.ChannelTypeQq;
                        }
                        else if (type == LoginType.WeChat)
                        {
                            channel = E_CHANNEL_TYPE.ChannelTypeWechat;
                        }
                    message.Channel = channel;
                    message.Account = PlayerPrefs.GetString("account");
                    message.Password = PlayerPrefs.GetString("password");
                    message.LanIp = GetInternalIP();
                    MsgSend.SendLogin(message);
                    break;
            }
        }
    }
    #endregion

    /// <summary>
    /// 断线重连登陆
    /// </summary>
    public void connectedSucceedReLogin()
    {
        // Relogs after a reconnect by replaying stored credentials as autoLogin does. It skips the
        // type > 0 and isLoginState checks, sends Normal as false and leaves isAutoLogin
        // unchanged. With isLoginState already true, LoginSuccess then reopens the main panel and
        // calls UIManager.Resume.
        Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
        //将数据从本地取出 然后执行登陆操作
        if (PlayerPrefs.GetString("account") != null && PlayerPrefs.GetString("password") != null &&
            PlayerPrefs.GetString("account").Length > 0 && PlayerPrefs.GetString("password").Length > 0)
        {
            LoginType type = (LoginType)PlayerPrefs.GetInt("type");
            switch (type)
            {
                case LoginType.Normal:
                    break;
                case LoginType.Phone:
                case LoginType.QQ:
                case LoginType.WeChat:
                    phoneNumInputField.text = PlayerPrefs.GetString("account");
                    captcha = PlayerPrefs.GetString("password");
                    loginType = type;
                    MsgOnLogin.LoginSuccessEvent += LoginSuccess;
                    MsgOnLogin.LoginFailEvent += LoginFail;
                    MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
                    MsgOnLogin.LoginLockEvent += LoginLock;
                    C2S_Login message = new C2S_Login();
                    message.Normal = false;
                    E_CHANNEL_TYPE channel = E_CHANNEL_TYPE.ChannelTypePhone;
                    if (type == LoginType.QQ)
                    {
                        channel = E_CHANNEL_TYPE.ChannelTypeQq;
                    }
                    else if (type == LoginType.WeChat)
                    {
                        channel = E_CHANNEL_TYPE.ChannelTypeWechat;
                    }
                    message.Channel = channel;
                    message.Account = PlayerPrefs.GetString("account");
                    message.Password = PlayerPrefs.GetString("password");
                    message.LanIp = GetInternalIP();
                    MsgSend.SendLogin(message);
                    break;
            }
        }
    }

    //小米登录回调
    public void miTalkLoginResponse(string str)
    {
        // Expects str to be the uid and session id joined by '.'. For example, "123.abc" gives
        // miUid "123" and miSessionId "abc". Parts after a second dot are ignored, and a string
        // with no dot makes tempArr[1] throw.
        Debug.Log("小米登录成功");
        Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
        string[] tempArr = str.Split('.');
        miUid = tempArr[0];
        miSessionId = tempArr[1];
        loginType = LoginType.XiaoMi;
        MsgOnLogin.LoginSuccessEvent += LoginSuccess;
        MsgOnLogin.LoginFailEvent += LoginFail;
        MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
        MsgOnLogin.LoginLockEvent += LoginLock;
        MsgSend.SendLogin(new C2S_Login()
        {
            Normal = true,
            Channel = E_CHANNEL_TYPE.ChannelTypeXiaomi,
            Account = miUid,
            Password = miSessionId,
            LanIp = GetInternalIP(),
        });
    }

    /// <summary>
    /// Registration needs a non-empty nickname and a successfully loaded photo. Each failed check
    /// shows a tip and returns false.
    /// </summary>
    private bool CheckRegist()
    {
        if (nameInputField.text.Length == 0)
        {
            PanelTip.Instance.SetTip("请输入有效的昵称");
            Singleton<UIBaseCtrl>.Instance.Open(PanelTip.Instance);
            return false;
        }
        if (photoImagePath == null)
        {
            PanelTip.Instance.SetTip("请选择头像");
            Singleton<UIBaseCtrl>.Instance.Open(PanelTip.Instance);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Draws a random nickname for the selected gender, creating a new Random on each call. The
    /// upper bound of Next is exclusive, so a list of 10 lines yields indices 0 to 8.
    /// </summary>
    private void changeNameEvent()
    {
        if (toggleBoy.isOn)
        {
            System.Random random = new System.Random();
            int index = random.Next(0, boy_names.Length - 1);
            nameInputField.text = boy_names[index];
        }
        else {
            System.Random random = new System.Random();
            int index = random.Next(0, girl_names.Length - 1);
            nameInputField.text = girl_names[index];
        }
    }

    /// <summary>
    /// Returns the Android current activity that the TakePhotoManager calls take as their first
    /// argument, or null on other platforms.
    /// </summary>
    private AndroidJavaObject Current()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            return up.GetStatic<AndroidJavaObject>("currentActivity");
        }
        return null;
    }

    private IEnumerator LoadImage(string imagePath)
    {
        WWW www = new WWW("file://" + imagePath);
        yield return www;
        if (www.error == null)
        {
            Texture2D texture = www.texture;
            photoImagePath = imagePath;
            Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            selectImage.sprite = sprite;
            selectImageBack.SetActive(true);     
        }
        www.Dispose();
    }
    /// <summary>
    /// Receives a picked image path and ignores null. Otherwise it starts LoadImage as a coroutine
    /// by name.
    /// </summary>
    private void getImagePath(string imagePath)
    {
        if (imagePath == null)
            return;
        StartCoroutine("LoadImage", imagePath);
    }

    /// <summary>
    /// Reads the whole file into memory with a single Read call. registEvent copies these bytes
    /// into the message as they are, whatever the image format.
    /// </summary>
    private static Byte[] ReadPNG(string path)
    {
        FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
        fileStream.Seek(0, SeekOrigin.Begin);
        Byte[] bytes = new byte[fileStream.Length];
        fileStream.Read(bytes, 0, (int)fileStream.Length);
        fileStream.Close();
        fileStream.Dispose();
        fileStream = null;
        return bytes;
    }

    /// <summary>
    /// Returns the first IPv4 address of this host as text, found by comparing the AddressFamily
    /// name with "InterNetwork". If none is found it returns the full-width question-mark
    /// placeholder, and the result is sent as LanIp.
    /// </summary>
    private string GetInternalIP()
    {
        IPHostEntry IpEntry;
        string HostIP = "？";
        IpEntry = Dns.GetHostEntry(Dns.GetHostName());
        foreach (IPAddress IpAddr in IpEntry.AddressList)
        {
            if (IpAddr.AddressFamily.ToString() == "InterNetwork")
            {
                HostIP = IpAddr.ToString();
                break;
            }
        }
        return HostIP;
    }

    /// <summary>
    /// Called each second by InvokeRepeating: it shows the current count and decrements it. At 0 it
    /// restores the resend label, stops the repeat and resets the counter to 30, the idle value.
    /// </summary>
    private void UpdateCountDown()
    {
        if (resetCodeCountDownTimeInterval == 0)
        {
            countDownText.text = "发送验证码";
            CancelInvoke();
            resetCodeCountDownTimeInterval = 30;
            return;
        }
        countDownText.text = resetCodeCountDownTimeInterval.ToString();
        resetCodeCountDownTimeInterval--;
    }

    private void InitLoginInfo()
    {
        // UC and Xiaomi builds show only the channel login area. All other platforms show the
        // phone, QQ and WeChat area.
        PublishPlatform platform = UnitySingleton<PlatformMgr>.Instance.curPlatform;
        switch (platform)
        {
            case PublishPlatform.UC:
            case PublishPlatform.Xiaomi:
                loginback.SetActive(false);
                otherLoginback.SetActive(true);
                break;
            default:
                loginback.SetActive(true);
                otherLoginback.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// ShareSDK authorization callback. On success it reads "userID" and "token" from the
    /// platform's auth info and saves them to PlayerPrefs with the login type before the server
    /// answers. It then sends them as the login. Failure or cancel only closes the loading panel,
    /// and success with no auth info does nothing.
    /// </summary>
    private void AuthResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        Hashtable userInfo = ssdk.GetAuthInfo(type);
        if (state == ResponseState.Success)
        {
            if (userInfo != null)
            {
                Singleton<UIBaseCtrl>.Instance.Open(PanelLoad.Instance);
                MsgOnLogin.LoginSuccessEvent += LoginSuccess;
                MsgOnLogin.LoginFailEvent += LoginFail;
                MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
                MsgOnLogin.LoginLockEvent += LoginLock;
                C2S_Login message = new C2S_Login();
                switch (type)
                {
                    case PlatformType.QQ:
                        message.Channel = E_CHANNEL_TYPE.ChannelTypeQq;
                        message.Account = (string)userInfo["userID"];
                        message.Password = (string)userInfo["token"];
                        PlayerPrefs.SetInt("type", (int)LoginType.QQ);
                        PlayerPrefs.SetString("account", message.Account);
                        PlayerPrefs.SetString("password", message.Password);
                        break;
                    case PlatformType.WeChat:
                        message.Channel = E_CHANNEL_TYPE.ChannelTypeWechat;
                        message.Account = (string)userInfo["userID"];
                        message.Password = (string)userInfo["token"];
                        PlayerPrefs.SetInt("type", (int)LoginType.WeChat);
                        PlayerPrefs.SetString("account", message.Account);
                        PlayerPrefs.SetString("password", message.Password);
                        break;
                }
                message.Normal = true;
                message.LanIp = GetInternalIP();
                MsgSend.SendLogin(message);
            }
        }
        else if (state == ResponseState.Fail)
        {
            Singleton<UIBaseCtrl>.Instance.Close(PanelLoad.Instance);
        }else if (state == ResponseState.Cancel)
        {
            Singleton<UIBaseCtrl>.Instance.Close(PanelLoad.Instance);
        }
    }

    /// <summary>
    /// ShareSDK user-info callback. It logs in with "openid" and "access_token" from the returned
    /// data and saves nothing. The channel is QQ for QQ and WeChat for any other platform.
    /// </summary>
    private void GetUserInfoResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        if (state == ResponseState.Success)
        {
            isAutoLogin = false;
            MsgOnLogin.LoginSuccessEvent += LoginSuccess;
            MsgOnLogin.LoginFailEvent += LoginFail;
            MsgOnLogin.LoginNotRegistEvent += LoginNotRegist;
            MsgOnLogin.LoginLockEvent += LoginLock;
            MsgSend.SendLogin(new C2S_Login()
            {
                Normal = true,
                Channel = type == PlatformType.QQ ? E_CHANNEL_TYPE.ChannelTypeQq : E_CHANNEL_TYPE.ChannelTypeWechat,
                Account = (string)result["openid"],
                Password = (string)result["access_token"],
                LanIp = GetInternalIP(),
            });
        }
    }

    /// <summary>
    /// Handles the register reply on the main thread: it removes itself, closes the loading panel
    /// and returns to the chooser. A success result needs nothing more here, and any other result
    /// shows a failure tip.
    /// </summary>
    private void registResult(S2C_Register result)
    {
        Loom.QueueOnMainThread(() =>
        {
            MsgOnRegister.RegisterEvent -= this.registResult;
            Singleton<UIBaseCtrl>.Instance.Close(PanelLoad.Instance);
            RegisCancelEvent();
            switch (result.Result)
            {
                case E_REGIST_RESULT.RegistResultSuccess:
                    //注册成功
                    break;

                default:
                    PanelTip.Instance.SetTip("注册失败！");
                    Singleton<UIBaseCtrl>.Instance.Open(PanelTip.Instance);
                    break;
            }
        });
    }

    /// <summary>
    /// Stores the code and opens a 120000 ms window from now, so a reply at stamp 1000000 keeps the
    /// code valid until 1120000. Unlike the login handlers it is not queued through Loom; it only
    /// sets fields and logs.
    /// </summary>
    private void GetCaptchaResult(S2C_GetCaptcha resultMessage)
    {
        MsgOnGetCaptcha.GetCaptchaDelegateEvent -= GetCaptchaResult;
        Debug.Log("获取到验证码");
        Debug.Log("当前事件戳 +" + GetTimeStamp());
        captcha = resultMessage.Captcha;
        codeEffectiveDuration = GetTimeStamp() + 120000;
    }

    private long GetTimeStamp()
    {
        // Milliseconds elapsed since the Unix epoch in UTC, the same scale as
        // codeEffectiveDuration.
        return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
    }

    private void reset()
    {
        // Hides the phone, code and register panels and reopens the chooser for loginType, in the
        // same way as the cancel handlers.
        Close(phonePanel);
        Close(codePanel);
        Close(registPanel);
        Open(iconback);
        if (loginType == LoginType.Phone)
        {
            Open(loginback);
        }
        else if (loginType == LoginType.UC || loginType == LoginType.XiaoMi)
        {
            Open(otherLoginback);
        }
    }

    private void LoginSuccess(S2C_Login message)
    {
        Debug.Log("登录成功");
        // Runs the success path on the main thread. It removes all four handlers, saves phone
        // credentials after a manual phone login, clears stored ones for UC, and leaves
        // PlayerPrefs untouched for other routes. Then it resets the panels and keeps the session
        // key. The first success sets isLoginState and opens the main panel, while later ones
        // reopen the main panel and resume UIManager.
        Loom.QueueOnMainThread(() =>
        {
            MsgOnLogin.LoginSuccessEvent -= LoginSuccess;
            MsgOnLogin.LoginFailEvent -= LoginFail;
            MsgOnLogin.LoginNotRegistEvent -= LoginNotRegist;
            MsgOnLogin.LoginLockEvent -= LoginLock;
            if (!isAutoLogin)
            {
                #region 保存登录信息
                if (loginType == LoginType.Phone)
                {
                    PlayerPrefs.SetInt("type", (int)LoginType.Phone);
                    PlayerPrefs.SetString("account", phoneNumInputField.text);
                    PlayerPrefs.SetString("password", captcha);
                }
                else if (loginType == LoginType.UC)
                {
                    PlayerPrefs.DeleteKey("account");
                    PlayerPrefs.DeleteKey("password");
                    PlayerPrefs.DeleteKey("type");
                }
                #endregion
            }
            reset();
            loginKey = message.Key;
            Singleton<UIBaseCtrl>.Instance.Close(PanelLoad.Instance);
            if (!isLoginState)
            {
                isLoginState = true;
                Singleton<UIBaseCtrl>.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN]);
                TalkingDataPlugin.TrackPageEnd(TalkingDataIdentifier.LOGIN_PAGE_IDENTIFIER);
            }
            else
            {
                Singleton<UIBaseCtrl>.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_MAIN]);
                UnitySingleton<UIManager>.Instance.Resume();
            }
        });
    }

    private void LoginLock(S2C_Login message)
    {
        // Shows the lock tip with a countdown only when LockTime is positive. Otherwise the reply
        // only removes the handlers.
        Loom.QueueOnMainThread(() =>
        {
            MsgOnLogin.LoginSuccessEvent -= LoginSuccess;
            MsgOnLogin.LoginFailEvent -= LoginFail;
            MsgOnLogin.LoginNotRegistEvent -= LoginNotRegist;
            MsgOnLogin.LoginLockEvent -= LoginLock;
            if (message.LockTime > 0)
            {
                PanelLockTip.DismissEvent += LockTipDismissEvent;
                Singleton<UIBaseCtrl>.Instance.Open(PanelLockTip.Instance);
                PanelLockTip.Instance.SetCountDown(message.LockTime);
            }
        });
    }

    private void LockTipDismissEvent(PanelLockTip lockTip)
    {
        // Removes itself so that each dismissal leads to one return to the chooser.
        PanelLockTip.DismissEvent -= LockTipDismissEvent;
        RegisCancelEvent();
    }

    private void LoginNotRegist()
    {
        // Switches to registration. It closes the code panel for phone, or the channel area for UC
        // and Xiaomi, forgets stored credentials and opens the register form. The number and
        // captcha stay in place for registEvent.
        Loom.QueueOnMainThread(() =>
        {
            MsgOnLogin.LoginSuccessEvent -= LoginSuccess;
            MsgOnLogin.LoginFailEvent -= LoginFail;
            MsgOnLogin.LoginNotRegistEvent -= LoginNotRegist;
            MsgOnLogin.LoginLockEvent -= LoginLock;
            if (loginType == LoginType.Phone)
            {
                Close(codePanel);
            }
            else if (loginType == LoginType.UC || loginType == LoginType.XiaoMi)
            {
                Close(otherLoginback);
            }
            PlayerPrefs.DeleteKey("account");
            PlayerPrefs.DeleteKey("password");
            PlayerPrefs.DeleteKey("type");
            Singleton<UIBaseCtrl>.Instance.Close(PanelLoad.Instance);
            Open(registPanel);
        });
    }

    private void LoginFail()
    {
        // Returns to the chooser and forgets stored credentials so that autoLogin will not replay
        // them. It then shows a retry tip.
        Loom.QueueOnMainThread(() =>
        {
            RegisCancelEvent();
            MsgOnLogin.LoginSuccessEvent -= LoginSuccess;
            MsgOnLogin.LoginFailEvent -= LoginFail;
            MsgOnLogin.LoginNotRegistEvent -= LoginNotRegist;
            MsgOnLogin.LoginLockEvent -= LoginLock;
            PlayerPrefs.DeleteKey("account");
            PlayerPrefs.DeleteKey("password");
            PlayerPrefs.DeleteKey("type");
            Singleton<UIBaseCtrl>.Instance.Close(PanelLoad.Instance);
            PanelTip.Instance.SetTip("登录失败 请重试！");
            Singleton<UIBaseCtrl>.Instance.Open(PanelTip.Instance);
        });
    }
}
