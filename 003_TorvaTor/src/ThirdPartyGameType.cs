/// <summary>
/// Third-party SDK that ThirdPartyGameManager initialises and logs in with; Normal is none.
/// </summary>
public enum ThirdPartyGameType
{
    Normal,
    UC,
    BaiDu,
    TP360,
    XiaoMi,
}
