using UnityEngine;

/// <summary>
/// 发布平台管理器
/// </summary>
public class PlatformMgr : UnitySingleton<PlatformMgr>
{

    PublishPlatform _curPlatform;
    /// <summary>
    /// 当前渠道
    /// </summary>
    public PublishPlatform curPlatform
    {
        // Re-evaluated on every read; for an unlisted bundle id the field keeps its default value.
        get
        {
            GetPlatform();
            return _curPlatform;
        }
    }
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// 判断当前渠道
    /// </summary>
    void GetPlatform()
    {
        // Only the listed bundle identifier maps to a channel; other builds get no assignment
        // here.
        switch(Application.bundleIdentifier)
        {
            //UC
            case "com.ZenlaRia.Hoodle.aligames":
                _curPlatform = PublishPlatform.UC;
                break;
        }
    }
}
