// Stand-in for the ShareSDK social login plug-in: Authorize answers at once, on the caller's
// (main) thread, through authHandler with a local made-up identity for the platform.
using System.Collections;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    public enum PlatformType
    {
        WeChat = 22,
        QQ = 24,
    }

    public enum ResponseState
    {
        Begin = 0,
        Success = 1,
        Fail = 2,
        Cancel = 3,
    }

    public class ShareSDK : MonoBehaviour
    {
        public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

        public EventHandler authHandler;
        public EventHandler showUserHandler;

        private int reqID;

        public void Authorize(PlatformType type)
        {
            Debug.Log("ShareSDK.Authorize " + type);
            authHandler?.Invoke(++reqID, ResponseState.Success, type, GetAuthInfo(type));
        }

        public Hashtable GetAuthInfo(PlatformType type)
        {
            string user = type.ToString().ToLowerInvariant() + "_local_user";
            return new Hashtable { { "userID", user }, { "userName", user }, { "token", user + "_token" } };
        }
    }
}
