/*
 * Static, mutable settings shared by GameMain, Utils and the callbacks. Initialization reads
 * gameId and the two flags, and payment signing reads apiKey.
 */
using UnityEngine;

public static class UCConfig
{
    
    public static int cpId = 0;
    public static int gameId = 0;
    public static string serverId = "0";

    public static string apiKey = "YOUR_API_KEY";
    public static bool debugMode = false;

    public static string[] accountVerifySessionUrls = new string[]{
        "http://sdk.test4.9game.cn/cp/account.verifySession", 		// 测试地址
        "http://sdk.9game.cn/cp/account.verifySession"};           // 正式地址
    public static UCOrientation orientation = UCOrientation.PORTRAIT;

    /** 充值历史入口是否可用 */
    public static bool enablePHayHistory = true;
    /** 是否显示切换帐号按钮 */
    public static bool enableUserChange = true;

    /// <summary>
    /// sid stays empty until the first login success and is overwritten by each one after that.
    /// </summary>
    public static string sid = string.Empty;
    public static string accountId = string.Empty;
}
