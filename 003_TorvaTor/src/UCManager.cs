/*
 * Wraps UC game SDK calls: InitUCSDK and Logout act only when PlatformMgr reports the UC platform,
 * while InitFinished starts the SDK login without that check.
 */
using UnityEngine;

public class UCManager : Singleton<UCManager>
{

    public delegate void UCInitEvent();

    public UCInitEvent InitEvent;

    public void InitUCSDK()
    {
        if (UnitySingleton<PlatformMgr>.Instance.curPlatform == PublishPlatform.UC)
        {
            // The game id and the history and user-change flags come from UCConfig, and the screen
            // is fixed to landscape.
            GameParamInfo param = new GameParamInfo();
            param.GameId = UCConfig.gameId;
            param.EnablePHayHistory = UCConfig.enablePHayHistory;
            param.EnableUserChange = UCConfig.enableUserChange;
            param.Orientation = UCOrientation.LANDSCAPE;
            SDKParams sdkParams = new SDKParams();
            // debugMode and the game parameters go into one SDKParams bag, which is passed to
            // initSDK.
            sdkParams.Add("debugMode", UCConfig.debugMode);
            sdkParams.Add("gameParams", param);
            UCGameSdk.initSDK(sdkParams);
        }
    }

    public void Logout()
    {
        if (UnitySingleton<PlatformMgr>.Instance.curPlatform == PublishPlatform.UC)
        {
            UCGameSdk.logout();
        }
    }

    public void InitFinished()
    {
        Debug.Log("登录UC");
        UCGameSdk.login();
    }

    void Start()
    {
        
    }

	// Update is called once per frame
    void Update()
    {
        
    }
    
}
