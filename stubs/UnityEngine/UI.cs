// Stand-in for the Unity engine: UnityEngine.UI components that keep their values and fire their events.
// A Graphic builds its mesh (a real vertex list, then its BaseMeshEffects) whenever it changes.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public struct UIVertex
    {
        public Vector3 position;
    }

    public class VertexHelper
    {
        readonly List<UIVertex> verts = new List<UIVertex>();
        readonly List<int> indices = new List<int>();
        public int currentVertCount => verts.Count;
        public int currentIndexCount => indices.Count;
        public void Clear() { verts.Clear(); indices.Clear(); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) => vertex = verts[i];
        public void SetUIVertex(UIVertex vertex, int i) => verts[i] = vertex;
        public void AddVert(UIVertex v) => verts.Add(v);
        public void AddTriangle(int a, int b, int c) { indices.Add(a); indices.Add(b); indices.Add(c); }
        public void GetUIVertexStream(List<UIVertex> stream) { stream.Clear(); foreach (int i in indices) stream.Add(verts[i]); }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
        protected virtual void OnEnable() => Refresh();
        protected virtual void OnDisable() => Refresh();
        void Refresh() { var g = GetComponent<Graphic>(); if (g != null) g.SetVerticesDirty(); }
    }

    public abstract class Graphic : UIBehaviour
    {
        /// <summary>
        /// Setting color only stores it here; in Unity the setter also marks the vertices dirty, so
        /// a color change does not rebuild mesh in this stub.
        /// </summary>
        public Color color { get; set; } = Color.white;
        // The mesh that the canvas would draw.
        public VertexHelper mesh { get; private set; } = new VertexHelper();
        /// <summary>
        /// Rebuilds the mesh at once on each call; Unity only marks the graphic and rebuilds it at
        /// the next canvas update.
        /// </summary>
        public virtual void SetVerticesDirty()
        {
            var vh = new VertexHelper();
            OnPopulateMesh(vh);
            foreach (var e in GetComponents<BaseMeshEffect>()) if (e.IsActive()) e.ModifyMesh(vh);
            mesh = vh;
        }
        protected virtual void OnEnable() => SetVerticesDirty();
        protected virtual void OnPopulateMesh(VertexHelper vh) { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        /// <summary>
        /// Setting sprite marks nothing dirty here; Unity's Image does.
        /// </summary>
        public Sprite sprite { get; set; }
    }

    // Glyphs are fontSize high, half as wide for ASCII, one quad each (corners from top left, clockwise).
    public class Text : MaskableGraphic
    {
        string m_Text = "";
        /// <summary>
        /// Changing fontSize does not rebuild mesh here, unlike Unity's Text, which marks its
        /// vertices and layout dirty.
        /// </summary>
        public int fontSize { get; set; } = 14;
        public virtual string text { get => m_Text; set { if (m_Text == value) return; m_Text = value ?? ""; SetVerticesDirty(); } }
        float Advance(char c) => c < 128 ? fontSize / 2f : fontSize;
        float Width(string s) { float w = 0; foreach (char c in s) w += Advance(c); return w; }
        public float preferredWidth => Width(m_Text);
        // Lines wrap at the width of the RectTransform.
        public float preferredHeight
        {
            get
            {
                float box = transform is RectTransform rt ? rt.rect.width : 0;
                int lines = 0;
                foreach (string line in m_Text.Split('\n'))
                    lines += box > 0 ? System.Math.Max(1, (int)System.MathF.Ceiling(Width(line) / box)) : 1;
                return lines * fontSize;
            }
        }
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            float x = 0;
            foreach (char c in m_Text)
            {
                float a = Advance(c);
                int s = vh.currentVertCount;
                foreach (var p in new[] { new Vector3(x, fontSize), new Vector3(x + a, fontSize), new Vector3(x + a, 0), new Vector3(x, 0) })
                    vh.AddVert(new UIVertex { position = p });
                vh.AddTriangle(s, s + 1, s + 2);
                vh.AddTriangle(s + 2, s + 3, s);
                x += a;
            }
        }
    }

    public class Selectable : UIBehaviour { }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool m_IsOn;
        public bool isOn { get => m_IsOn; set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); } }
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        string m_Text = "";
        public string text { get => m_Text; set { value = value ?? ""; if (m_Text == value) return; m_Text = value; onValueChanged.Invoke(value); } }
    }
}
