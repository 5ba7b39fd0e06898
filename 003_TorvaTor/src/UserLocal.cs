using UnityEngine;
using TorvaTor;

// 与服务器交互的数据，由登陆界面获得并通过该脚本保存。使用单例模式
public class UserLocal : MonoBehaviour
{
    // 魅力
    public int charm;
    // 金币
    public int gold;
    //钻石
    public int diamond;
    // 资源的URL
    public string resourceUrl;
    // Id
    public int id;
    // 昵称
    public string nickName;
    // 头像
    public string avatar;
    // 性别
    public E_GENDER gender;
    // 等级
    public int grade;

    /// <summary>
    /// Null until some UserLocal runs Awake; with several in the scene the last Awake wins.
    /// </summary>
    public static UserLocal instance;
    public static UserLocal Instance
    {
        get
        {
            return instance;
        }
        set
        {
            instance = value;
        }
    }

    /// <summary>
    /// Assigned in Awake so other scripts can use Instance from their own Start.
    /// </summary>
    void Awake()
    {
        instance = this;        

        Debug.Log("instance PanelLogin");
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

}
