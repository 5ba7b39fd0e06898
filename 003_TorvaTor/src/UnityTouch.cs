/*
 * A singleton that reads touches on each physics step. It reports a single finger's world x
 * through TouchEvent and its horizontal screen speed through touchSpeedX, and it draws
 * GameDefine.logData on screen. Subscribers attach through the TouchEvent and TouchMoveEvent
 * properties, which expose the underlying delegates directly. Two to four fingers are ignored.
 */
using UnityEngine;

public class UnityTouch : UnitySingleton<UnityTouch>
{
    //声明委托
    public delegate void TouchDelegate(float touchPosX);
    public delegate void TouchMoveDelegate(float speedX);
    //声明事件
    private event TouchDelegate touchEvent;
    public TouchDelegate TouchEvent
    {
        get { return touchEvent; }
        set { touchEvent = value; }
    }
    private event TouchMoveDelegate touchMoveEvent;
    public TouchMoveDelegate TouchMoveEvent
    {
        get { return touchMoveEvent; }
        set { touchMoveEvent = value; }
    }

    //用于接收触动时坐标
    public float touchSpeedX = 0;
    Vector2 worldTouchPos;
    Vector2 worldDeltaMovePos;
    Vector2 deltaMovePos;

    private void OnGUI()
    {
        GUIStyle style = new GUIStyle();
        style.fontSize = 40;

        string __logInfo = GameDefine.logData;
        // The log text is drawn on every GUI pass at half screen height in 40-point text.
        GUI.Label(new Rect(10, Screen.height * 0.5f, 500, 500), __logInfo, style);
    }
    /*
      判断2根手指的间距:是否变长 UI 放大
     */
    bool IsEnlarge(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
    {
        float oldDistance = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
        float newDistance = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));
        // The comparison is strict, so equal distances count as not enlarged.
        if (oldDistance < newDistance)
            return true;
        return false;
    }

    void Start()
    {
        Vector2 left = new Vector2(0, 1);
        Vector2 right = new Vector2(0.707f, 0.707f);
        Vector2 center = new Vector2(-0.707f, 0.707f);

    }



    void FixedUpdate()
    {
        #region shz
        if (Input.touchCount > 0)
        {
            if (Input.touchCount == 1)
            {
                if (Input.touches[0].phase == TouchPhase.Began || Input.touches[0].phase == TouchPhase.Moved)
                {
                    //屏幕坐标 转换为世界坐标
                    worldTouchPos = Camera.main.ScreenToWorldPoint(Input.touches[0].position);
                    if (TouchEvent != null)
                        TouchEvent(worldTouchPos.x);

                    // Speed is in screen pixels per second; for example, a 30-pixel move over 0.02
                    // s gives 1500. A zero deltaTime gives zero instead of dividing by it.
                    Vector2 speed = Input.touches[0].deltaTime > 0 ? Input.touches[0].deltaPosition / Input.touches[0].deltaTime : Vector2.zero;
                    // touchSpeedX keeps its last value after the finger lifts; nothing in this
                    // class resets it.
                    touchSpeedX = speed.x;
                }

            }
            // Five fingers clear the saved data only in a development build, as a tester's reset.
            else if (Input.touchCount == 5 && Debug.isDebugBuild)
            {
                if (Input.touches[0].phase == TouchPhase.Began || Input.touches[0].phase == TouchPhase.Moved)
                {
                    // This runs on every physics step while the first finger is down and moving,
                    // not once per gesture.
                    PlayerPrefs.DeleteAll();
                }
            }
        }
        #endregion shz
    }
}
