// Stand-in for the UniWebView web view plug-in: no page is drawn; it logs what it is asked, keeps
// the url and shown state, and fires the events the game listens for.
using System;
using UnityEngine;

public enum UniWebViewOrientation
{
    Portrait,
    LandScape,
}

public enum UniWebViewTransitionEdge
{
    None = 0,
    Top,
    Left,
    Bottom,
    Right,
}

public class UniWebViewEdgeInsets
{
    public int top, left, bottom, right;

    public UniWebViewEdgeInsets(int aTop, int aLeft, int aBottom, int aRight)
    {
        top = aTop;
        left = aLeft;
        bottom = aBottom;
        right = aRight;
    }

    public override string ToString()
    {
        return "(" + top + ", " + left + ", " + bottom + ", " + right + ")";
    }
}

public class UniWebViewMessage
{
    public string path;
}

public class UniWebView : MonoBehaviour
{
    public delegate void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage);
    public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);
    public delegate UniWebViewEdgeInsets InsetsForScreenOrientationDelegate(UniWebView webView, UniWebViewOrientation orientation);

    public event LoadCompleteDelegate OnLoadComplete;
    public event ReceivedMessageDelegate OnReceivedMessage;
    public event InsetsForScreenOrientationDelegate InsetsForScreenOreitation;

    public string url;
    public bool toolBarShow;
    public bool isShown { get; private set; }

    public void Load()
    {
        Debug.Log("UniWebView: load " + url);
        // OnLoadComplete fires at once with success and no page request, while UniWebView raises
        // it only after the page finishes loading or fails.
        OnLoadComplete?.Invoke(this, true, null);
    }

    public void Show(bool fade, UniWebViewTransitionEdge direction, float duration, Action finishAction)
    {
        UniWebViewOrientation orientation = Screen.width >= Screen.height ? UniWebViewOrientation.LandScape : UniWebViewOrientation.Portrait;
        UniWebViewEdgeInsets insets = InsetsForScreenOreitation?.Invoke(this, orientation);
        Debug.Log("UniWebView: show " + url + " from " + direction + ", insets " + insets);
        isShown = true;
        // Fade, direction and duration are ignored and finishAction runs at once, unlike
        // UniWebView, which calls it after the transition ends.
        finishAction?.Invoke();
    }

    public void Hide(bool fade, UniWebViewTransitionEdge direction, float duration, Action finishAction)
    {
        Debug.Log("UniWebView: hide " + url);
        isShown = false;
        finishAction?.Invoke();
    }
}
