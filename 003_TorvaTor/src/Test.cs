/*
 * Each frame, releasing A or B fills the shared tip panel with a message, two button labels and
 * two logging callbacks, then opens it through the UI controller.
 */
using TorvaTor;
using UnityEngine;
using UnityEngine.UI;

public class Test : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {
        // GetKeyUp is true only on the frame the key is released, so holding A does not reopen the
        // panel.
        if (Input.GetKeyUp(KeyCode.A))
        {
            PanelTip.Instance.SetTip("testetsteee", "yes", "cancel",ClickYes,ClickNo);
            TorvaTor.UI.UIBaseCtrl.Instance.Open(PanelTip.Instance);
        }

        if (Input.GetKeyUp(KeyCode.B))
        {
            // Reuses the same PanelTip.Instance as the A branch, with the second pair of handlers.
            PanelTip.Instance.SetTip("wwewewewe", "yes2", "cancel2", ClickYes2, ClickNo2);
            TorvaTor.UI.UIBaseCtrl.Instance.Open(PanelTip.Instance);
        }
    }

    void ClickYes()
    {
        Debug.Log("click yes");
    }

    void ClickNo()
    {
        Debug.Log("click no");
    }

    void ClickYes2()
    {
        Debug.Log("click yes 2");
    }

    void ClickNo2()
    {
        Debug.Log("click no 2");
    }

}
