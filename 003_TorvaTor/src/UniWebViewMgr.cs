/*
 * Shows a web page in a UniWebView kept on a GameObject named WebView, and removes that view when
 * the page sends a rootback message. ShowWeb reuses the cached view, or finds or creates the
 * object and adds the component, then loads and slides the page in from the left. After rootback
 * the cached field is null, so the next ShowWeb builds the view again and BackToUnityEvent is
 * raised.
 */
using UnityEngine;

public class UniWebViewMgr : UnitySingleton<UniWebViewMgr>
{

    private UniWebView webView;

    public delegate void DelBackToUnity();
    private static event DelBackToUnity BackToUnityEvent;


    public void ShowWeb(string url)
    {
        GameObject go = GameObject.Find("WebView");
        if (go == null)
        {
           go= new GameObject("WebView");
        }

        // The load-complete and insets handlers are added only when the view is built, so repeat
        // calls don't stack them.
        if (webView == null)
        {
            if (!go.GetComponent<UniWebView>())
            {
                webView = go.AddComponent<UniWebView>();
            }
            else
            {
                webView = go.GetComponent<UniWebView>();
            }

            webView.OnLoadComplete += OnLoadComplete;

            webView.InsetsForScreenOreitation += InsetsForScreenOreitation;
            webView.toolBarShow = false;
        }
        webView.url = url;
        // Removing before adding leaves one message handler from this manager, however often
        // ShowWeb runs.
        webView.OnReceivedMessage -= OnReceivedMessage;
        webView.OnReceivedMessage += OnReceivedMessage;
        webView.Load();
        webView.Show(false, UniWebViewTransitionEdge.Left, 0.3f, null);
    }


    public void LoadWeb(string url)
    {
        
    }

    /// <summary>
    /// Does nothing once the page's back message has removed the web view.
    /// </summary>
    public void CloseWeb()
    {
        if (webView != null)
            webView.Hide(false, UniWebViewTransitionEdge.None, 0.4f, null);
    }


    void OnLoadComplete(UniWebView webView, bool success, string errorMessage)
    {
        if (success)
        {
        }
        else{
            Debug.Log("Something wrong in webview loading: " + errorMessage);
        }
    }

    UniWebViewEdgeInsets InsetsForScreenOreitation(UniWebView webView,UniWebViewOrientation orientation)
    {
        // Both orientations get zero insets, so the page fills the screen.
        if (orientation == UniWebViewOrientation.Portrait)
        {
            return new UniWebViewEdgeInsets(0, 0, 0, 0);
        }
        return new UniWebViewEdgeInsets(0, 0, 0, 0);

    }

    void OnReceivedMessage(UniWebView webView,UniWebViewMessage message)
    {
        if (message.path == "rootback")
        {
            // This destroys the UniWebView component, not the WebView GameObject, which ShowWeb
            // later finds again by name.
            Object.Destroy(webView);
            this.webView = null;
            if (BackToUnityEvent != null)
            {
                BackToUnityEvent();
            }
        }
    }



}
