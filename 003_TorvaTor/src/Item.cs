/*
 * Shows one user entry in a list. Setting imageUrl loads the user's head picture asynchronously.
 * Clicking the head or the chat button opens an Android web view with a detail or chat URL for
 * userId. createValueGameObject draws a number as a centred row of digit sprites under a given
 * parent and records each digit object in levelValues, so that destoryAllValues can later destroy
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.UI;

public class Item : MonoBehaviour
{
    public int rankValue
    {
        set
        {
        }
    }

    public string imageUrl
    {
        set
        {
            // While the download runs, the image keeps its current sprite if it has one; otherwise
            // it shows defaultHeadPhotoSprite.
            UnitySingleton<AsyncImageDownload>.Instance.SetAsyncImage(this, value, headImage, headImage.sprite ? headImage.sprite : defaultHeadPhotoSprite);
        }
    }

    void Start()
    {
        Init();
    }

    void Init()
    {
        // Init runs from Start, so each listener is added once per Start. The lambdas read userId
        // when clicked, not when registered, so userId only has to be set before the first click.
        headmaskImage.onClick.AddListener(delegate ()
        {
            string url = PanelMain.USER_DETAIL_URLPATH + "?uid=" + GameDefine.baseInfo.self.Id + "&key=" + PanelLogin.Instance.loginKey + "&targetId=" + userId;
            // The Java class name is built from the app's bundle identifier plus
            // ".TakePhotoManager". Its static "instance" then receives "showWebView" with the
            // current activity and the URL.
            AndroidJavaClass jc = new AndroidJavaClass(Application.bundleIdentifier + ".TakePhotoManager");
            AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("instance");
            jo.Call("showWebView", Current(), url);
        });
        chatButton.onClick.AddListener(delegate ()
        {
            string url = PanelMain.CHAT_URLPATH + "?uid=" + GameDefine.baseInfo.self.Id + "&key=" + PanelLogin.Instance.loginKey + "&targetId=" + userId;
            AndroidJavaClass jc = new AndroidJavaClass(Application.bundleIdentifier+".TakePhotoManager");
            AndroidJavaObject jo = jc.CallStatic<AndroidJavaObject>("instance");
            jo.Call("showWebView", Current(), url);
        });

    }

    void Update()
    {

    }


    void destoryAllValues()
    {
        // Each tracked digit object is destroyed.
        for (int i = 0; i < levelValues.Count; i++)
        {
            GameObject obj = levelValues[i];
            Destroy(obj);
        }
    }

    AndroidJavaObject Current()
    { 
        // On Android this returns the Unity player's current activity; on any other platform it
        // returns null.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            return jc.GetStatic<AndroidJavaObject>("currentActivity");
        }
        return null;
    }

    void createValueGameObject(GameObject levelBack, int value)
    {
        string valueStr = value.ToString();

        // The spacing uses the prefab's own RectTransform width, so every digit takes the same
        // horizontal slot.
        float digitWidth = valuePrefab.GetComponent<RectTransform>().rect.width;
        float totalWidth = valueStr.Length * digitWidth;
        // Digits are laid out centred on zero: each sprite is digitWidth wide, so for value 42 with
        // width 20 the total is 40 and the two digits sit at x = -10 and 10.
        float startX = -totalWidth / 2 + digitWidth / 2;

        for (int i = 0; i < valueStr.Length; i++)
        {
            // Each character is parsed as an int and used to index countSprites, so countSprites
            // must hold the sprites for digits 0 to 9 at indices 0 to 9. A negative value yields
            // "-" here, and int.Parse throws a FormatException on it.
            String digit = valueStr.Substring(i, 1);
            GameObject go = Instantiate<GameObject>(valuePrefab);
            go.GetComponent<Image>().sprite = countSprites[int.Parse(digit)];
            // worldPositionStays is false, so the localPosition set next is measured from
            // levelBack's centre.
            go.GetComponent<Transform>().SetParent(levelBack.GetComponent<Transform>(), false);
            go.transform.localPosition = new Vector2(startX + digitWidth * i, 0);
            levelValues.Add(go);
        }
    }

    [DllImport("__Internal")]
    private static extern void _showWebView(String url);

    public bool canLoadImg = false;
    public int index;
    public Image icon;
    public Image heartIcon;
    public Text rankText;
    public Image rankHighImage;
    public Image rankLowImage;
    public GameObject rankLowBackImage;
    public Sprite defaultHeadPhotoSprite;
    public GameObject valuePrefab;
    public Text valueText;
    public Button chatButton;
    public string userId = null;
    public List<Sprite> countSprites;

    public Image headImage;
    public Button headmaskImage;
    public Text text;
    public GameObject valueBack;
    public Image levelImage;
    /// <summary>
    /// Holds every digit object created by createValueGameObject, so destoryAllValues can find
    /// them.
    /// </summary>
    private List<GameObject> levelValues = new List<GameObject>();

}
