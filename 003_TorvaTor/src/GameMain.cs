/*
 * Drives a test screen whose buttons call the static UCGameSdk entry points for initialization,
 * login, logout, a payment order, role submission, a page request and exit. Start must run first,
 * because every handler depends on the three UI references it looks up by object name. Settings
 * pass through the static UCConfig. ClickDebug writes debugMode and ClickInitSdk reads it, so the
 * debug toggle must be clicked before initialization for it to count. Results are reported only
 * through log, which appends lines to the message text.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using SimpleJson;

public class GameMain : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

        mText = GameObject.Find("MsgText").GetComponent<Text>();
        mDebug = GameObject.Find("debugCheckox").GetComponent<Toggle>();
        mOrientation = GameObject.Find("orientationCheckBox").GetComponent<Toggle>();
        // The app starts in landscape whatever the orientation toggle shows; only ClickOrientation
        // changes the screen orientation afterwards.
        Screen.orientation = ScreenOrientation.LandscapeLeft;

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ClickInitSdk()
    {

        GameParamInfo gpi = new GameParamInfo();
        gpi.GameId = UCConfig.gameId;
        gpi.EnablePHayHistory = UCConfig.enablePHayHistory;
        gpi.EnableUserChange = UCConfig.enableUserChange;
        // Orientation is read from the toggle itself, not from UCConfig.orientation, so it matches
        // the toggle even if ClickOrientation was never clicked.
        gpi.Orientation = mOrientation.isOn ? UCOrientation.PORTRAIT : UCOrientation.LANDSCAPE;

        SDKParams cpInfo = new SDKParams();
        cpInfo.Add("debugMode", UCConfig.debugMode);
        cpInfo.Add("gameParams", gpi);

        UCGameSdk.initSDK(cpInfo);
    }

    public void ClickDebug()
    {

        UCConfig.debugMode = mDebug.isOn;

        log("ClickDebug debugMode:" + UCConfig.debugMode);
    }

    public void ClickOrientation()
    {
        UCConfig.orientation = mOrientation.isOn ? UCOrientation.PORTRAIT : UCOrientation.LANDSCAPE;
        log("ClickOrientation orientation:" + (mOrientation.isOn ? "竖屏" : "横屏"));
        if (mOrientation.isOn)
        {
            Screen.orientation = ScreenOrientation.Portrait;
        }
        else
        {
            Screen.orientation = ScreenOrientation.LandscapeLeft;
        }

    }

    public void ClickLogin()
    {
        UCGameSdk.login();
    }

    public void ClickLogout()
    {
        UCGameSdk.logout();
    }

    public void ClickPHay()
    {

        log("ClickPHay accountId:" + UCConfig.accountId);

        SDKParams orderInfo = new SDKParams();
        orderInfo.Add("accountId", UCConfig.accountId);
        // The order id is the local time as fourteen digits, from year down to second, so two
        // payments started in the same second share an id.
        orderInfo.Add("cpOrderId", refreshOrderId());
        orderInfo.Add("amount", "0.01");
        orderInfo.Add("notifyUrl", "http://www.taobao.com");
        orderInfo.Add("callbackInfo", "游戏支付信息");
        orderInfo.Add("signType", "MD5");
        // The signature is computed before the sign entry exists, and Utils.sign skips signType,
        // so only the five entries above and the API key feed the hash.
        orderInfo.Add("sign", getSign(orderInfo));
        UCGameSdk.pHay(orderInfo);
    }

    public void ClickExitSdk()
    {
        UCGameSdk.exitSDK();
    }

    public void ClickSumitRole()
    {
        SDKParams submitInfo = new SDKParams();
        submitInfo.Add("roleId", "角色ID");
        submitInfo.Add("roleName", "角色名");
        submitInfo.Add("roleLevel", 1L);
        submitInfo.Add("roleCTime", 1456397360L);
        submitInfo.Add("zoneId", "区服ID");
        submitInfo.Add("zoneName", "区服名");

        UCGameSdk.submitRoleData(submitInfo);
    }

    public void ClickShowPage()
    {
        SDKParams submitInfo = new SDKParams();
        submitInfo.Add("action", "showPage");
        submitInfo.Add("business", "bindPhone");
        submitInfo.Add("orientation", 1);
        UCGameSdk.showPage(submitInfo);
    }

    private string refreshOrderId()
    {
        DateTime dt = DateTime.Now;
        return dt.ToString("yyyyMMddHHmmss");
    }

    private void log(String msg)
    {
        if (mText != null)
        {
            mText.text += Environment.NewLine + msg;
        }
    }

    private string getSign(SDKParams sdkParams)
    {
        return Utils.sign(sdkParams, UCConfig.apiKey);
    }

    private Text mText;
    private Toggle mDebug;
    private Toggle mOrientation;
}
