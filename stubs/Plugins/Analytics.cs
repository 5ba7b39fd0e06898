// Stand-ins for the TalkingData analytics and Bugly crash report plug-ins: they log what they are asked.
using UnityEngine;

public static class TalkingDataPlugin
{
    public static void SessionStarted(string appId, string channelId)
    {
        Debug.Log("TalkingData: session started, app " + appId + ", channel " + channelId);
    }

    public static void TrackEvent(string actionId)
    {
        Debug.Log("TalkingData: event " + actionId);
    }

    public static void TrackPageBegin(string pageName)
    {
        Debug.Log("TalkingData: page begin " + pageName);
    }

    public static void TrackPageEnd(string pageName)
    {
        Debug.Log("TalkingData: page end " + pageName);
    }
}

public static class BuglyAgent
{
    public static void ConfigDebugMode(bool enable)
    {
        Debug.Log("Bugly: debug mode " + enable);
    }

    public static void InitWithAppId(string appId)
    {
        Debug.Log("Bugly: init, app " + appId);
    }

    /// <summary>
    /// EnableExceptionHandler installs no handler here, so no crash is reported, unlike the Bugly
    /// agent, which catches and uploads uncaught exceptions.
    /// </summary>
    public static void EnableExceptionHandler()
    {
        Debug.Log("Bugly: exception handler enabled");
    }
}
