using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 跑马灯公告脚本
/// </summary>
public class Notice : MonoBehaviour {

    /// <summary>
    /// noticeText对象
    /// 继承Text组件，显示跑马灯
    /// </summary>
    public GameObject noticeTextPrefab;

    /// <summary>
    /// 实例化的noticeText对象
    /// </summary>
    GameObject noticeTextLabel;

    /// <summary>
    /// 跑马灯滚动速度
    /// </summary>
    public float scrollSpeed = 100;

    /// <summary>
    /// 跑马灯文字
    /// </summary>
    public string noticeText
    {
        get
        {
            return _noticeText;
        }
        set
        {
            _noticeText = value;
            // The label of an earlier notice goes, so only the new one scrolls.
            if (noticeTextLabel != null)
                Destroy(noticeTextLabel);
            //实例化noticeText
            var textLabel = Instantiate(noticeTextPrefab);

            //添加父对象
            textLabel.transform.parent = transform;
            textLabel.GetComponent<Text>().text = _noticeText;
            //设置文字初始值
            textLabel.GetComponent<RectTransform>().sizeDelta = new Vector2(textLabel.GetComponent<Text>().preferredWidth,textLabel.GetComponent<RectTransform>().sizeDelta.y) ;
            // Places the label's left edge at the prefab's left edge: a 400-wide text in a
            // 200-wide prefab sits at x = 200 - 100 = 100.
            textLabel.transform.localPosition = new Vector3(textLabel.GetComponent<RectTransform>().sizeDelta.x/2 - noticeTextPrefab.GetComponent<RectTransform>().rect.width/2, 0, textLabel.transform.localPosition.z);
            //scale一定要改成1
            textLabel.transform.localScale = Vector3.one;

            noticeTextLabel = textLabel;
            //开始滚动
            canScroll = true;
        }
    }

    /// <summary>
    /// 是否可以开始滚动
    /// </summary>
    public bool canScroll = false;
    private string _noticeText;
    // Use this for initialization
    void Start() {
    }

    // Update is called once per frame
    void Update()
    {

        if (canScroll)
        {
            noticeTextLabel.transform.localPosition = new Vector3(noticeTextLabel.transform.localPosition.x - Time.deltaTime * scrollSpeed, 0, noticeTextLabel.transform.localPosition.z);
            // The text has fully left the view once its right edge passes the left edge: x <
            // -width/2 - viewWidth/2.
            if (noticeTextLabel.transform.localPosition.x < -noticeTextLabel.GetComponent<RectTransform>().sizeDelta.x / 2 - GetComponent<RectTransform>().rect.width/2)
            {

                //滚动完成后 关闭大喇叭
                canScroll = false;
                // Hides the parent, so the whole banner closes, not only this component.
                transform.parent.gameObject.SetActive(false);
                
            }
        }
       
    }
}
