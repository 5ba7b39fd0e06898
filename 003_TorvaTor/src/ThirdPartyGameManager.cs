/*
 * Sets up and logs in through the third-party SDK chosen by type; only the XiaoMi case does any
 * work, and every other type returns without acting. For XiaoMi, Init and Login each load a Java
 * class through AndroidJavaClass, fetch its shared object from the static instance method and call
 * into it. Init passes the app id and key, the current Android activity, and the path and method
 * name of a Unity object as plain strings.
 */
using UnityEngine;

public class ThirdPartyGameManager:UnitySingleton<ThirdPartyGameManager>
{

   

    public ThirdPartyGameType type;

    /// <summary>
    /// These are public fields, so values set on the scene object in the inspector replace these
    /// defaults.
    /// </summary>
    public string MiAppID = "YOUR_MI_APP_ID";
    public string MiAppKey = "YOUR_MI_APP_KEY";

	// Use this for initialization
	void Start () {
	
	}

    public void Init()
    {
        switch (type)
        {
            case ThirdPartyGameType.Normal:
                {
                    break;
                }
            case ThirdPartyGameType.UC:
                {
                    break;
                }
            case ThirdPartyGameType.BaiDu:
                {
                    break;
                }
            case ThirdPartyGameType.TP360:
                {
                    break;
                }
            case ThirdPartyGameType.XiaoMi:
                {
                    AndroidJavaClass jc = new AndroidJavaClass("com.ZenlaRia.Hoodle.MiTalkManager");
                    AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("instance");
                    // On platforms other than Android, Current returns null, and that null is
                    // passed as the activity argument.
                    jo.Call("initSDK", MiAppID, MiAppKey, Current(), "Canvas/PanelLogin(Clone)", "miTalkLoginResponse");
                    break;
                } 
            default:
                {
                    break;
                }
        }
    }


    public void Login()
    {
        switch (type)
        {
            case ThirdPartyGameType.Normal:
                {
                    break;
                }
            case ThirdPartyGameType.UC:
                {
                    break;
                }
            case ThirdPartyGameType.BaiDu:
                {
                    break;
                }
            case ThirdPartyGameType.TP360:
                {
                    break;
                }
            case ThirdPartyGameType.XiaoMi:
                {
                    AndroidJavaClass jc = new AndroidJavaClass("com.ZenlaRia.Hoodle.MiTalkManager");
                    AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("instance");
                    jo.Call("login");
                    break;
                }
            default:
                {
                    break;
                }
        }
    }

    AndroidJavaObject Current()
    {
        if (Application.platform == RuntimePlatform.Android)
            return new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        return null;
    }
    void Update () {
	
	}
}
