/// <summary>
/// Names sound cues with explicit integer values 1 through 18, so the default value 0 matches no
/// member.
/// </summary>
public enum AudioType
{
    BattleBg = 1,
    HitPaddleOrWall = 2,
    HitBird = 3,
    HitProp = 4,
    UseProp = 5,
    GainProp = 6,
    HitAvatar = 7,
    Win = 8,
    Fail = 9,
    SettlementWin = 10,
    SettlementFail = 11,
    MainBg = 12,
    BtnClick = 13,
    WndCls = 14,
    Countdown = 15,
    ReadyStart = 16,
    TimeOut = 17,
    LevelUp = 18
}
