/// <summary>
/// Keys of UIManager.dictPanel.
/// </summary>
public enum PanelIndex
{
    /// <summary>
    /// Values are set explicitly and run from 0 to 9 without gaps, so each member is a distinct
    /// key.
    /// </summary>
    PANEL_TIP = 0,
    PANEL_LOCK_TIP = 1,
    PANEL_LOAD = 2,
    PANEL_SETTING = 3,
    PANEL_LOGIN = 4,
    PANEL_START = 5,
    PANEL_MAIN = 6,
    PANEL_SETTLEMENT = 7,
    PANEL_BATTLE_MAIN = 8,
    PanelMatch = 9
}
