/*
 * Start screen whose button sends a match request and opens the match panel at once, without
 * waiting for a reply; the static instance is set in Awake so other code can reach the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using TorvaTor;
using TorvaTor.UI;
using static TorvaTor.Network.MsgHandler;

/// <summary>
/// 开始游戏界面
/// </summary>
public class PanelStart : PanelBase
{
    public Button btnStartGame;
    public static PanelStart instance;
    public static PanelStart Instance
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
	
    private void Update()
    {
		
    }

    private void Init()
    {
        btnStartGame.onClick.AddListener(OnClickStartGame);
        MsgOnLogin.LoginEvent += OnLoginResult;
    }

    private void OnClickStartGame()
    {
        MsgSend.SendMatchCompetitor();
        // The match panel is looked up by its PanelIndex in the UI manager's panel dictionary.
        UIBaseCtrl.Instance.Open(UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PanelMatch]);
        
    }

    private void OnLoginResult(S2C_Login message)
    {
       
    }
}
