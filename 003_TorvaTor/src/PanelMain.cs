using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TorvaTor;
using static TorvaTor.Network.MsgHandler;
using TorvaTor.Resource;
using TorvaTor.UI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Google.Protobuf;

/// <summary>
/// 游戏主界面
/// </summary>
public class PanelMain : PanelBase {
	public 				GameObject							wave;
	public				float								timeInterval;
	public 				GameObject 							itemPrefab;
	public 				GameObject 							valuePrefab;
	public 				GameObject 							popularScrollContentView;
	public 				GameObject 							rankScrollContentView;
	public 				GameObject 							friendScrollContentView;

	public 				Image 								headImage;
	public 				Image 								goldenImage;
	public				Text 								popularText;
	public				Text 								coinText;
	public				Text 								diamondText;
	public				Text								nameText;
	public 				Button 								avatarButton;
	public				Button								addPopularButton;
	public				Button								addCoinButton;
	public				Button								addDiamondButton;
	public				Button								socialButton;
	public				Button								activityButton;
	public				Button								mallButton;
	public				GameObject							notice;
	public				List<Sprite>						countSprites;
	public 				List<Sprite>						rankSprites;
	public				Sprite								rankTextBackSprite;
	public	 			List<Sprite>						headMaskSprites;
	
	public				Button								popularButton;
	public				Button								rankButton;
	public				Button								friendButton;
	public				Button								startButton;
	public				Sprite								popularSprite;
	public				Sprite								popularSelectSprite;
	public				Sprite								rankSprite;
	public				Sprite								rankSelectSprite;
	public				Sprite								friendSprite;
	public				Sprite								friendSelectSprite;
	public				Text								versionText;
	public				Button								settingButton;
	public				Image								newMessageImage;
	
	public				List<GameObject>					items;
	private				E_RANK_TYPE							type = E_RANK_TYPE.RankTypeGrade;              // 类型：等级排行, 魅力排行, 好友

	public static 		PanelMain 							instance;
	public static 		PanelMain 							Instance { get { return instance; } set { instance = value; } }

	private static 		UnityAction 						Call_DailyBonus_OK;
	private static 		UnityAction							Call_Bind_Friend_OK;
	private static 		UnityAction							Call_Accept_Friend_OK;
	private static 		UnityAction							Call_Refuse_Friend_OK;

	public 				static string 						USER_DETAIL_URLPATH = "http://www.portal.example/client/nav.html";	//用户详情链接
	public 				static string 						CHAT_URLPATH = "http://www.portal.example/client/message-chat.html";		//好友消息
	
	[DllImport("__Internal", EntryPoint = "_showWebView")]
	private static extern void _showWebView(string url);

	protected override void Awake() {

		base.Awake();
		instance = this;

		OnPanelOpen += OnOpen;

		MsgOnNotifyAlert.NotifyAlertEvent += ReceiveMessage;
	}

    // Use this for initialization
    void Start() {
		Init();
	}

	// The static message events would otherwise keep calling this destroyed panel.
	protected override void OnDestroy() {
		base.OnDestroy();
		MsgOnNotifyAlert.NotifyAlertEvent -= ReceiveMessage;
		MsgOnFlushData.FlushDataEvent -= FlushData;
		MsgOnNotice.NoticeEvent -= receiveNotice;
		MsgOnWorld_RankData.RankEvent -= getRankMessageEvent;
	}

	void OnOpen()
	{
		MusicMgr.Instance.Play (AudioType.MainBg);
        SendRank(); 
	}

	/// <summary>
	/// 界面初始化
	/// </summary>
	private void Init() {
		avatarButton.onClick.AddListener(delegate ()
		{
			string url = USER_DETAIL_URLPATH + "?uid=" + GameDefine.baseInfo.self.Id + "&key=" + PanelLogin.Instance.loginKey + "&targetId=" + GameDefine.baseInfo.self.Id;
			#if UNITY_ANDROID
			AndroidJavaObject _imagePicker = new AndroidJavaClass(Application.bundleIdentifier+".TakePhotoManager").CallStatic<AndroidJavaObject>("instance");
			_imagePicker.Call("showWebView", Current(), url);
            #endif
		});

		popularScrollContentView.GetComponent<ScrollContent>().itemPrefab = itemPrefab;
		popularScrollContentView.GetComponent<ScrollContent>().ranyType = E_RANK_TYPE.RankTypeCharm;
		popularScrollContentView.GetComponent<ScrollContent>().valuePrefab = valuePrefab;
		popularScrollContentView.GetComponent<ScrollContent>().countSprites = countSprites;
		popularScrollContentView.GetComponent<ScrollContent>().rankSprites = rankSprites;
		popularScrollContentView.GetComponent<ScrollContent>().rankTextBackSprite = rankTextBackSprite;
		popularScrollContentView.GetComponent<ScrollContent>().headMaskSprites = headMaskSprites;

		rankScrollContentView.GetComponent<ScrollContent>().itemPrefab = itemPrefab;
		rankScrollContentView.GetComponent<ScrollContent>().ranyType = E_RANK_TYPE.RankTypeGrade;
		rankScrollContentView.GetComponent<ScrollContent>().valuePrefab = valuePrefab;
		rankScrollContentView.GetComponent<ScrollContent>().countSprites = countSprites;
		rankScrollContentView.GetComponent<ScrollContent>().rankSprites = rankSprites;
		rankScrollContentView.GetComponent<ScrollContent>().rankTextBackSprite = rankTextBackSprite;
		rankScrollContentView.GetComponent<ScrollContent>().headMaskSprites = headMaskSprites;

		friendScrollContentView.GetComponent<ScrollContent>().itemPrefab = itemPrefab;
		friendScrollContentView.GetComponent<ScrollContent>().ranyType = E_RANK_TYPE.RankTypeFriend;
		friendScrollContentView.GetComponent<ScrollContent>().valuePrefab = valuePrefab;
		friendScrollContentView.GetComponent<ScrollContent>().countSprites = countSprites;
		friendScrollContentView.GetComponent<ScrollContent>().rankSprites = rankSprites;
		friendScrollContentView.GetComponent<ScrollContent>().rankTextBackSprite = rankTextBackSprite;
		friendScrollContentView.GetComponent<ScrollContent>().headMaskSprites = headMaskSprites;

		popularButton.onClick.AddListener(delegate () {
			MusicMgr.Instance.Play(AudioType.BtnClick);

			if (type == E_RANK_TYPE.RankTypeCharm) {
				return;
			}
			type = E_RANK_TYPE.RankTypeCharm;
			popularButton.GetComponent<Image>().sprite = popularSelectSprite;
			rankButton.GetComponent<Image>().sprite = rankSprite;
			friendButton.GetComponent<Image>().sprite = friendSprite;
			popularScrollContentView.GetComponent<ScrollContent>().loadStartIndex = 0;
			SendRank();
		});

		rankButton.onClick.AddListener(delegate () {
			MusicMgr.Instance.Play(AudioType.BtnClick);

			if (type == E_RANK_TYPE.RankTypeGrade) {
				return;
			}
			type = E_RANK_TYPE.RankTypeGrade;
			rankButton.GetComponent<Image>().sprite = rankSelectSprite;
			popularButton.GetComponent<Image>().sprite = popularSprite;
			friendButton.GetComponent<Image>().sprite = friendSprite;
			rankScrollContentView.GetComponent<ScrollContent>().loadStartIndex = 0;
			SendRank();
		});

		friendButton.onClick.AddListener(delegate () {
			MusicMgr.Instance.Play(AudioType.BtnClick);

			if (type == E_RANK_TYPE.RankTypeFriend)
			{
				return;
			}
			type = E_RANK_TYPE.RankTypeFriend;
			friendButton.GetComponent<Image>().sprite = friendSelectSprite;
			popularButton.GetComponent<Image>().sprite = popularSprite;
			rankButton.GetComponent<Image>().sprite = rankSprite;
			friendScrollContentView.GetComponent<ScrollContent>().loadStartIndex = 0;
			SendRank();
		});

		startButton.onClick.AddListener(delegate () {
			MusicMgr.Instance.Play(AudioType.BtnClick);

			MsgSend.SendMatchCompetitor();
			PanelBase panel = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PanelMatch];
			UIBaseCtrl.Instance.Open(panel);
		});

		settingButton.onClick.AddListener (delegate ()  {
			
			MusicMgr.Instance.Play(AudioType.BtnClick);
			UIBaseCtrl.Instance.Open(PanelSetting.Instance);
		});

		socialButton.onClick.AddListener(delegate ()
		{
			MusicMgr.Instance.Play(AudioType.BtnClick);
			newMessageImage.gameObject.SetActive (false);
			string url = USER_DETAIL_URLPATH + "?uid=" + GameDefine.baseInfo.self.Id + "&key=" + PanelLogin.Instance.loginKey + "&targetId=" + GameDefine.baseInfo.self.Id + "#/message";
			#if UNITY_ANDROID
			AndroidJavaObject _imagePicker = new AndroidJavaClass(Application.bundleIdentifier+".TakePhotoManager").CallStatic<AndroidJavaObject>("instance");
			_imagePicker.Call("showWebView", Current(), url);
            #endif
		});

		activityButton.onClick.AddListener(delegate ()
		{
			MusicMgr.Instance.Play(AudioType.BtnClick);
			PanelTip.Instance.SetTip("此功能暂未开放！");
			UIBaseCtrl.Instance.Open(PanelTip.Instance);
		});

		mallButton.onClick.AddListener(delegate ()
		{
			MusicMgr.Instance.Play(AudioType.BtnClick);

			PanelTip.Instance.SetTip("此功能暂未开放！");
			UIBaseCtrl.Instance.Open(PanelTip.Instance);
		});

		MsgOnFlushData.FlushDataEvent += FlushData;

		wave.transform.localScale = new Vector3(0.5f, 0.5f, 1.0f);

		if (GameDefine.dictGameConfig != null) {
			DateTime time = DateTime.Now;
			string str = GameDefine.dictGameConfig["version"].value + "_" + time.Month + time.Day;
			versionText.text = str; 

		}

		notice.transform.parent.gameObject.SetActive(false);
		MsgOnNotice.NoticeEvent = receiveNotice;

		newMessageImage.gameObject.SetActive (false);
	}
	
	AndroidJavaObject Current()  
	{  
		if(Application.platform == RuntimePlatform.Android)  
		{  
			AndroidJavaClass _jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");  
			return _jc.GetStatic<AndroidJavaObject>("currentActivity");
		}  
		else  
		{  
			return null;  
		}  
	}

	void ReceiveMessage(S2C_NotifyAlert message)
	{
		Loom.QueueOnMainThread(()=>{
			if (message.Result == E_NOTIFY_RESULT.NotifyResultNewChatMsg) {
				newMessageImage.gameObject.SetActive (true);
			}
		});
	}

	void FlushData(S2C_FlushData flushData)
	{
		Loom.QueueOnMainThread(() => {
			
			nameText.text = GameDefine.baseInfo.self.NickName;

			if (GameDefine.baseInfo.self.Avatar != null) {
				string path = GameDefine.baseInfo.self.Avatar;
				UnitySingleton<ULoad>.Instance.LoadSpriteFromUrl(getImageUrl(path), headLoadFinished);
			}

			goldenImage.sprite = UnitySingleton<SpriteMgr>.Instance.GetRankSprite(GameDefine.baseInfo.self.Grade);

			popularText.text = "0";
			coinText.text = "0";
			diamondText.text = "0";
			popularText.text = GameDefine.baseInfo.self.Charm.ToString ();
			coinText.text = GameDefine.baseInfo.self.Gold.ToString ();
			diamondText.text = GameDefine.baseInfo.self.Diamond.ToString ();

		});
	}

	void receiveNotice(S2C_Notice message)
	{
		Loom.QueueOnMainThread (() => {
			notice.gameObject.transform.parent.gameObject.SetActive(true);
			notice.GetComponent<Notice>().noticeText = message.Content;
			notice.GetComponent<Notice>().canScroll = true;
		});

	}

	/// <summary>
	/// 发送排行榜信息
	/// </summary>
	private void SendRank() {
		
		popularScrollContentView.transform.parent.gameObject.transform.parent.gameObject.SetActive (false);
		rankScrollContentView.transform.parent.gameObject.transform.parent.gameObject.SetActive (false);
		friendScrollContentView.transform.parent.gameObject.transform.parent.gameObject.SetActive (false);

		int loadStartIndex = 0;
		switch (type)
		{
		case E_RANK_TYPE.RankTypeCharm:
			loadStartIndex = popularScrollContentView.GetComponent<ScrollContent>().loadStartIndex;
			popularScrollContentView.transform.parent.gameObject.transform.parent.gameObject.SetActive(true);
			break;
		case E_RANK_TYPE.RankTypeGrade:
			loadStartIndex = rankScrollContentView.GetComponent<ScrollContent>().loadStartIndex;
			rankScrollContentView.transform.parent.gameObject.transform.parent.gameObject.SetActive(true);
			break;
		case E_RANK_TYPE.RankTypeFriend:
			loadStartIndex = friendScrollContentView.GetComponent<ScrollContent>().loadStartIndex;
			friendScrollContentView.transform.parent.gameObject.transform.parent.gameObject.SetActive(true);
			break;
		}

		// One subscription, however often the tabs are switched before a reply.
		MsgOnWorld_RankData.RankEvent -= getRankMessageEvent;
		MsgOnWorld_RankData.RankEvent += getRankMessageEvent;

		C2S_RankData data = new C2S_RankData();
		data.RankType = type;

		PageInfo info = new PageInfo();
		info.Start = 0;
		info.Count = 10;
		data.PageInfo = info;

		MsgSend.SendRankData(data);
	}

	public void getRankMessageEvent(S2C_RankData rankData)
	{
		Loom.QueueOnMainThread (() => {
			// The reply of a tab left before it came is not the selected tab's; the handler waits on.
			if (rankData.RankType != type) return;
			MsgOnWorld_RankData.RankEvent -= getRankMessageEvent;

			FlushData(null);
			GameObject scrollContentView = null;
			switch (type)
			{
			case E_RANK_TYPE.RankTypeCharm:
				scrollContentView = popularScrollContentView;
				break;
			case E_RANK_TYPE.RankTypeGrade:
				scrollContentView = rankScrollContentView;
				break;
			case E_RANK_TYPE.RankTypeFriend:
				scrollContentView = friendScrollContentView;
				break;
			}

			List<PlayerRankInfo> playInfos = new List<PlayerRankInfo>();

			for (int i = 0; i < rankData.PlayerInfo.Count; i ++) {
				playInfos.Add (rankData.PlayerInfo [i]);
			}

			scrollContentView.GetComponent<ScrollContent>().ReloadData(playInfos);
		});
	}
	#region 头像获取

	private string getImageUrl(string imageUrl)
	{
		if (imageUrl.Contains("http")) {
			return imageUrl;
		}
		return GameDefine.baseInfo.resUrl + imageUrl;
	}

	private void headLoadFinished(WWW www, bool couldBeUsed)
	{
		Sprite sprite;
		if (couldBeUsed) {
			Texture2D texture = www.texture;

			sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
		}
		else
		{
			sprite = UnitySingleton<SpriteMgr>.Instance.GetDefaultAvatar();
		}
		headImage.sprite = sprite;
		GameDefine.baseInfo.selfAvatar = sprite;
	}

	#endregion 头像获取

	// Update is called once per frame
	void Update() {
		
	}

	void FixedUpdate()
	{
		if (timeInterval >= 2) {
			timeInterval = 2;
		}
		wave.transform.localScale = new Vector3((float)(0.5 + timeInterval*0.5), (float)(0.5 + timeInterval*0.5), 1.0f);
		wave.GetComponent<Image>().color = new Color(255,255,255,1 - timeInterval / 2 );

		if (wave.transform.localScale.x >= 1.5 && wave.transform.localScale.y >= 1.5) {
			timeInterval = 0;
			wave.transform.localScale = new Vector3(0.5f, 0.5f, 1.0f);
			wave.GetComponent<Image>().color = new Color(255, 255, 255, 1f);
		}
		else
		{
            timeInterval += Time.deltaTime;
		}
	}
}
