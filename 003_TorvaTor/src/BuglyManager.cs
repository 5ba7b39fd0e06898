using UnityEngine;

public class BuglyManager : Singleton<BuglyManager>
{
    // Use this for initialization
    void Start()
    {

    }

    public void Init()
    {
        // Debug mode and the exception handler are enabled on every call to Init.
        BuglyAgent.ConfigDebugMode(true);

        BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
        BuglyAgent.EnableExceptionHandler();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
