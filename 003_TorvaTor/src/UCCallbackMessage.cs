/*
 * Handlers for initialization, login, logout, exit, order, command and page results; most only
 * write the message to the Unity log. Three of them act: init success notifies UCManager, login
 * success stores the session id and hands it to the login panel, and exit success quits the
 * application.
 */
using UnityEngine;
using System;

public class UCCallbackMessage : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

	public void onInitSucc() {
        Singleton<UCManager>.Instance.InitFinished();
	}

    public void onInitFailed(string msg)
    {
        Debug.Log("初始化失败：" + msg);
    }

    public void onLoginSucc(string sid)
    {
        Debug.Log("账号登录成功");

        UCConfig.sid = sid;

        // The panel call is queued to run on the main thread. It reads UCConfig.sid when it runs,
        // not when it is queued, so a newer login's sid would be the one used.
        Loom.QueueOnMainThread(() =>
        {
            PanelLogin.Instance.UCGameLogin(UCConfig.sid);
        });
    }

    public void onLoginFailed(string msg)
    {
        Debug.Log("账号登录失败：" + msg);
    }

    public void onLogoutSucc()
    {
        Debug.Log("账号退出成功");
    }

    public void onLogoutFailed(string msg)
    {
        Debug.Log("账号退出失败：" + msg);
    }

    public void onExitSucc()
    {
        Debug.Log("退出游戏成功");
        Application.Quit();
    }

    public void onExitCanceled(string msg)
    {
        Debug.Log("退出游戏失败：" + msg);
    }

    public void onCreateOrderSucc(string orderInfo)
    {
        Debug.Log("支付订单成功：订单信息" + orderInfo);
    }

    public void onPHayUserExit(string orderInfo)
    {
        Debug.Log("用户取消支付：订单信息" + orderInfo);
    }

    public void onExecuteSucc(string msg)
    {
        Debug.Log("指令执行成功：" + msg);
    }

    public void onExecuteFailed(string msg)
    {
        Debug.Log("指令执行失败：" + msg);
    }

    public void onShowPageResult(string msg)
    {
        Debug.Log("打开指定页面回调：" + msg);
    }

    private void log(String msg)
    {
        Debug.Log("Unity3D log：" + msg);
    }

    
}
