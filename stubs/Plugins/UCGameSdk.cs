// Stand-in for the UC game SDK: answers like its native side does, by calling the game's
// UCCallbackMessage component by method name (SendMessage), on the main thread in a later frame.
// Login gives a made-up session id; payment always answers that the user left it unpaid.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public enum UCOrientation
{
    PORTRAIT = 0,
    LANDSCAPE = 1,
}

public class SDKParams : Dictionary<string, object>
{
    public override string ToString()
    {
        return string.Join("&", this.Select(p => p.Key + "=" + Text(p.Value)));
    }

    // An object value, such as the game parameters, shows its properties.
    static string Text(object v)
    {
        return v == null || v is string || v.GetType().IsPrimitive ? v + "" : "{" + string.Join(",", v.GetType().GetProperties().Select(q => q.Name + "=" + q.GetValue(v))) + "}";
    }
}

public static class UCGameSdk
{
    public static void initSDK(SDKParams sdkParams)
    {
        log("initSDK " + sdkParams);
        Answer("onInitSucc", null, 0f);
    }

    public static void login()
    {
        log("login");
        Answer("onLoginSucc", "uc_local_session", 1f);
    }

    public static void logout()
    {
        log("logout");
        Answer("onLogoutSucc", null, 0f);
    }

    public static void exitSDK()
    {
        log("exitSDK");
        Answer("onExitSucc", null, 0f);
    }

    public static void pHay(SDKParams orderInfo)
    {
        log("pHay " + orderInfo);
        Answer("onPHayUserExit", orderInfo.ToString(), 0f);
    }

    public static void submitRoleData(SDKParams roleInfo)
    {
        log("submitRoleData " + roleInfo);
    }

    public static void showPage(SDKParams pageInfo)
    {
        log("showPage " + pageInfo);
        Answer("onShowPageResult", pageInfo.ToString(), 0f);
    }

    public static void log(string msg)
    {
        Debug.Log("UCGameSdk: " + msg);
    }

    private static void Answer(string method, string arg, float delay)
    {
        if (UCGameSdkCallbacks.instance == null)
        {
            GameObject go = new GameObject("UCGameSdk");
            Object.DontDestroyOnLoad(go);
            UCGameSdkCallbacks.instance = go.AddComponent<UCGameSdkCallbacks>();
        }
        UCGameSdkCallbacks.instance.pending.Add(new UCGameSdkCallbacks.Call { at = Time.time + delay, method = method, arg = arg });
    }
}

// Runs the pending answers in its Update, as the engine hands native messages to the main thread.
internal class UCGameSdkCallbacks : MonoBehaviour
{
    internal class Call
    {
        public float at;
        public string method;
        public string arg;
    }

    internal static UCGameSdkCallbacks instance;
    internal readonly List<Call> pending = new List<Call>();

    private void Update()
    {
        foreach (Call call in pending.Where(c => c.at <= Time.time).ToList())
        {
            pending.Remove(call);
            MonoBehaviour receiver = FindObjectsOfType<MonoBehaviour>().FirstOrDefault(b => b.GetType().Name == "UCCallbackMessage");
            if (receiver == null)
                Debug.LogWarning("UCGameSdk: no UCCallbackMessage for " + call.method);
            else
                receiver.SendMessage(call.method, call.arg);
        }
    }
}
