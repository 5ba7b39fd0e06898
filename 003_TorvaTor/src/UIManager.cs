/*
 * Builds and opens the game's UI panels and reacts to game events. Start loads all panel prefabs,
 * registers each panel singleton in dictPanel under its PanelIndex value, closes everything, and
 * then opens the login panel. The other methods look panels up in that dictionary, so they depend
 * on Start having run. It also subscribes to the match-finished event so the match panel can be
 * shown, and resumes battle, map and game state together.
 */
using System.Collections.Generic;
using UnityEngine;
using TorvaTor;
using TorvaTor.UI;

public class UIManager : UnitySingleton<UIManager>
{
    public Sprite[] propSprites;

    public Dictionary<int, PanelBase> dictPanel = new Dictionary<int, PanelBase>();


    void Start()
    {
        Singleton<UIBaseCtrl>.Instance.LoadAllPanels("UIPrefab");
        // Init must come before the Open below, which would otherwise fail on a missing key;
        // Dictionary.Add throws if Init runs a second time.
        Init();
        HideUI();
        Singleton<UIBaseCtrl>.Instance.Open(dictPanel[(int)PanelIndex.PANEL_LOGIN]);

        //添加该代码可统计该界面消息，不会关闭应用时，每个界面都需要添加
        TalkingDataPlugin.TrackPageBegin(TalkingDataIdentifier.LOGIN_PAGE_IDENTIFIER);
    }

    void Update()
    {
    }

    public void HideUI()
    {
        Singleton<UIBaseCtrl>.Instance.ClsAll();
    }

    public void OpenSettlement()
    {
        PanelSettlement _panel = dictPanel[(int)PanelIndex.PANEL_SETTLEMENT] as PanelSettlement;
        Singleton<UIBaseCtrl>.Instance.Open(_panel);
    }

    public void OnMatchFinished(PlayerBattleInfo selfInfo, PlayerBattleInfo competitorInfo)
    {
        PanelMatch _panel = dictPanel[(int)PanelIndex.PanelMatch] as PanelMatch;
        Singleton<UIBaseCtrl>.Instance.Open(_panel);
        _panel.OnMatchFinished(selfInfo, competitorInfo);
    }

    private void Init()
    {
        dictPanel.Add((int)PanelIndex.PANEL_LOAD, PanelLoad.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_LOCK_TIP, PanelLockTip.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_TIP, PanelTip.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_SETTING, PanelSetting.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_LOGIN, PanelLogin.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_START, PanelStart.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_MAIN, PanelMain.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_SETTLEMENT, PanelSettlement.Instance);
        dictPanel.Add((int)PanelIndex.PANEL_BATTLE_MAIN, PanelBattleMain.Instance);
        dictPanel.Add((int)PanelIndex.PanelMatch, PanelMatch.Instance);

        UnitySingleton<GameController>.Instance.EventMatchFinished += OnMatchFinished;
    }

    public void Resume()
    {
        // Restores normal time flow, then resumes the battle panel, the map controller and the
        // game controller, in that order.
        Time.timeScale = 1f;
        PanelBattleMain panel = dictPanel[(int)PanelIndex.PANEL_BATTLE_MAIN] as PanelBattleMain;
        panel.Resume();

        UnitySingleton<MapController>.Instance.Resume();
        UnitySingleton<GameController>.Instance.ResumeGame();
    }

}
