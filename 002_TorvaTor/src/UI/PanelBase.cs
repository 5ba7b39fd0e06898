/*
 * Base for UI panels that register themselves with UIBaseCtrl on Awake and unregister on destroy.
 * Show switches the GameObject on or off and fires OnPanelOpen or OnPanelCls through SetActive.
 * When a panel opens, Show asks UIBaseCtrl to hide the other panels of the same layer.
 */
using UnityEngine;

namespace TorvaTor.UI
{
    public abstract class PanelBase : MonoBehaviour
    {
        public event PanelOpenDelegate OnPanelOpen = null;
        public event PanelClsDelegate OnPanelCls = null;
        public delegate void PanelOpenDelegate();
        public delegate void PanelClsDelegate();
        public PanelLayerType layerType = PanelLayerType.Changed;
        public PanelBase panel;
        public bool isShow = false;

        protected virtual void Awake()
        {
            panel = this;
            // The lists are chosen from layerType at this moment; if layerType changes later,
            // CheckExclusive searches a list this panel was never added to.
            UIBaseCtrl.Instance.AddPanelList(this, layerType);
        }
        /// <summary>
        /// A destroyed panel leaves the layer lists, so ClsAll and other panels' Show no longer
        /// reach it.
        /// </summary>
        protected virtual void OnDestroy()
        {
            UIBaseCtrl.Instance.RemovePanelList(this);
        }
        public virtual void Destroy()
        {
            // Destroys the whole GameObject, which triggers OnDestroy and so removes the panel
            // from UIBaseCtrl.
            Destroy(this.transform.gameObject);
        }
        public virtual void Show(bool isShow)
        {
            this.isShow = isShow;
            SetActive(this.transform.gameObject, isShow);
            // Only opening triggers exclusivity; closing hides this panel alone.
            if (isShow)
                UIBaseCtrl.Instance.CheckExclusive(this, layerType);
        }
        public void BringToFront()
        {
            this.transform.SetAsLastSibling();
        }
        public void SetActive(GameObject go, bool isActive)
        {
            go.SetActive(isActive);
            // The events fire on every call, even when the GameObject was already in that state.
            if (isActive)
            {
                if (OnPanelOpen != null)
                {
                    OnPanelOpen();
                }
            }
            else
            {
                if (OnPanelCls != null)
                {
                    OnPanelCls();
                }
            }
        }
    }
}
