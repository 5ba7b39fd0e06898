/*
 * Loading panel that spins its star image while animation is on and hides itself once it has been
 * active for 5 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using TorvaTor.UI;

public class PanelLoad : PanelBase
{
    /// <summary>
    /// 最大显示时间 默认为5秒
    /// </summary>
    private static float MAX_SHOW_TIME = 5;

    public Image starImage;
    public bool animation;
    public int speed;
    static float   rotateTime = 0;
    static float showTime = 0;

    public static PanelLoad instance;
    public static PanelLoad Instance
    {
        get { return instance; }
        set { instance = value; }
    }
    protected override void Awake()
    {
        base.Awake();
        instance = this;
    }

    void Start()
    {

    }

    void Update()
    {
        if (animation)
        {
            // Turns speed degrees per second about z; speed 90 at 60 fps is 1.5 degrees a frame.
            starImage.transform.Rotate(new Vector3(0, 0, Time.deltaTime*speed));
        }
        if (this.gameObject.activeSelf)
        {
            showTime = showTime + Time.deltaTime;
            if (showTime >= MAX_SHOW_TIME)
            {
                // The timer is reset before hiding, so the next showing gets the full 5 seconds.
                showTime = 0;
                this.gameObject.SetActive(false);
            }
        }
        else
        {
            showTime = 0;
        }
    }
}
