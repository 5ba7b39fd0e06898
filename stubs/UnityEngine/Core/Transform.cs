// Stand-in for the Unity engine: Transform (parent, children, local and world position, rotation,
// scale) and RectTransform (anchors, pivot, sizeDelta, rect, anchoredPosition) as plain values.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();
        internal Vector3 lp = Vector3.zero, ls = Vector3.one;
        internal Quaternion lr = Quaternion.identity;

        public Vector3 localPosition { get { return lp; } set { lp = value; } }
        public Vector3 localScale { get { return ls; } set { ls = value; } }
        public Vector3 position
        {
            get { return parentT == null ? lp : parentT.position + parentT.rotation * Vector3.Scale(parentT.Lossy, lp); }
            set
            {
                if (parentT == null) { lp = value; return; }
                Vector3 v = Inv(parentT.rotation) * (value - parentT.position), s = parentT.Lossy;
                lp = new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
            }
        }
        public Quaternion rotation
        {
            get { return parentT == null ? lr : parentT.rotation * lr; }
            set { lr = parentT == null ? value : Inv(parentT.rotation) * value; }
        }
        internal Vector3 Lossy { get { return parentT == null ? ls : Vector3.Scale(parentT.Lossy, ls); } }

        public Transform parent { get { return parentT; } set { SetParent(value); } }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (p == (object)parentT) return;
            Vector3 wp = position, wl = Lossy;
            Quaternion wr = rotation;
            Detach();
            if (p != null) Attach(p);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                ls = p == null ? wl : new Vector3(Div(wl.x, p.Lossy.x), Div(wl.y, p.Lossy.y), Div(wl.z, p.Lossy.z));
            }
            Engine.Sync();
        }
        internal void Detach() { if (parentT != null) parentT.children.Remove(this); parentT = null; }
        internal void Attach(Transform p) { parentT = p; p.children.Add(this); }
        internal Transform Root() { Transform t = this; while (t.parentT != null) t = t.parentT; return t; }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/')) if (t != null) t = t.Child(part);
            return t;
        }
        public Transform FindChild(string name) { return Find(name); }
        internal Transform Child(string name) { foreach (Transform c in children) if (c.go.objName == name) return c; return null; }
        /// <summary>
        /// A root transform keeps its place here; Unity moves a root object to the end of its
        /// scene's root list.
        /// </summary>
        public void SetAsLastSibling() { if (parentT != null) { parentT.children.Remove(this); parentT.children.Add(this); } }
        public void Rotate(Vector3 eulers) { lr = lr * Quaternion.Euler(eulers); }

        internal virtual void CopyFrom(Transform s) { lp = s.lp; lr = s.lr; ls = s.ls; }

        // AddComponent<RectTransform>() on an object with a plain Transform puts r in its place.
        internal void ReplaceWith(Transform r)
        {
            r.CopyFrom(this);
            r.children = children;
            foreach (Transform c in children) c.parentT = r;
            if (parentT != null) { parentT.children[parentT.children.IndexOf(this)] = r; r.parentT = parentT; }
            go.comps[0] = r;
            children = new List<Transform>();
            parentT = null;
            destroyed = true;
        }

        static float Div(float a, float b) { return b == 0 ? 0 : a / b; }
        static Quaternion Inv(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
    }

    public sealed class RectTransform : Transform
    {
        Vector2 aMin = new Vector2(0.5f, 0.5f), aMax = new Vector2(0.5f, 0.5f), piv = new Vector2(0.5f, 0.5f), size;

        public Vector2 anchorMin { get { return aMin; } set { aMin = value; } }
        public Vector2 anchorMax { get { return aMax; } set { aMax = value; } }
        public Vector2 pivot { get { return piv; } set { piv = value; } }
        public Vector2 sizeDelta { get { return size; } set { size = value; } }

        // Size is sizeDelta plus the anchors' share of the parent's size (the screen for a root).
        public Rect rect
        {
            get
            {
                Rect p = ParentRect();
                float w = size.x + (aMax.x - aMin.x) * p.width, h = size.y + (aMax.y - aMin.y) * p.height;
                return new Rect(-piv.x * w, -piv.y * h, w, h);
            }
        }
        Rect ParentRect() { return parentT is RectTransform p ? p.rect : new Rect(0, 0, Screen.width, Screen.height); }

        // anchoredPosition is localPosition measured from the anchor point in the parent's rect.
        Vector2 Anchor()
        {
            if (!(parentT is RectTransform)) return Vector2.zero;
            Rect p = ParentRect();
            return new Vector2(p.x + p.width * (aMin.x + (aMax.x - aMin.x) * piv.x), p.y + p.height * (aMin.y + (aMax.y - aMin.y) * piv.y));
        }
        public Vector2 anchoredPosition
        {
            get { Vector2 a = Anchor(); return new Vector2(lp.x - a.x, lp.y - a.y); }
            set { Vector2 a = Anchor(); lp = new Vector3(value.x + a.x, value.y + a.y, lp.z); }
        }
        public Vector3 anchoredPosition3D
        {
            get { Vector2 a = anchoredPosition; return new Vector3(a.x, a.y, lp.z); }
            set { anchoredPosition = new Vector2(value.x, value.y); lp = new Vector3(lp.x, lp.y, value.z); }
        }

        internal override void CopyFrom(Transform s)
        {
            base.CopyFrom(s);
            if (s is RectTransform r) { aMin = r.aMin; aMax = r.aMax; piv = r.piv; size = r.size; }
        }
    }
}
