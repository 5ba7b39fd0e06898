/// <summary>
/// How the player logged in. Phone, QQ and WeChat are saved as PlayerPrefs "type" 1, 2 and 4
/// for the auto-login; 0 (Normal) means nothing saved.
/// </summary>
public enum LoginType
{
    Normal = 0,
    Phone = 1,
    QQ = 2,
    WeChat = 4,
    UC = 5,
    XiaoMi = 6,
}
