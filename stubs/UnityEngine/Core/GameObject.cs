// Stand-in for the Unity engine: GameObject (tree, names, Find by path, active flags, layer,
// components, SendMessage/BroadcastMessage by method name).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        internal bool self = true, asset, keep, dying;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            objName = name;
            asset = Engine.prefabBuild > 0;
            if (!asset) Engine.objects.Add(this);
            comps.Add(new Transform { go = this });
            foreach (Type t in components) AddComponent(t);
        }

        public Transform transform { get { return (Transform)comps[0]; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is stored here. Unity only accepts layers 0 to 31 and logs an error otherwise.
        /// </summary>
        public int layer { get; set; }
        public bool activeSelf { get { return self; } }
        public bool activeInHierarchy
        {
            get { return self && !dying && !destroyed && (transform.parentT == null || transform.parentT.go.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (self == value) return;
            self = value;
            Engine.Sync();
        }

        public T GetComponent<T>() { foreach (Component c in comps) if (c is T t) return t; return default(T); }
        public Component GetComponent(Type type) { foreach (Component c in comps) if (type.IsInstanceOfType(c)) return c; return null; }
        public T[] GetComponents<T>() { return Gather(new List<T>(), false, true).ToArray(); }
        public T GetComponentInChildren<T>() { var l = Gather(new List<T>(), true, false); return l.Count > 0 ? l[0] : default(T); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return Gather(new List<T>(), true, includeInactive).ToArray(); }
        public T GetComponentInParent<T>()
        {
            // Inactive ancestors are searched too, so a component on an inactive parent can be
            // returned. Unity's GetComponentInParent skips inactive objects unless includeInactive
            // is passed.
            for (Transform t = transform; t != null; t = t.parentT) { T c = t.go.GetComponent<T>(); if (c != null) return c; }
            return default(T);
        }

        List<T> Gather<T>(List<T> into, bool children, bool inactive)
        {
            if (!inactive && !activeInHierarchy) return into;
            foreach (Component c in comps) if (c is T t) into.Add(t);
            if (children) foreach (Transform ch in transform.children) ch.go.Gather(into, true, inactive);
            return into;
        }

        internal void Tree(List<GameObject> into, bool activeOnly)
        {
            if (activeOnly && !activeInHierarchy) return;
            into.Add(this);
            foreach (Transform ch in transform.children) ch.go.Tree(into, activeOnly);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(transform is RectTransform)) transform.ReplaceWith(new RectTransform { go = this });
                return transform;
            }
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (!rc.m_Type0.IsAbstract && GetComponent(rc.m_Type0) == null) AddComponent(rc.m_Type0);
            var c = (Component)Engine.Create(type);
            c.go = this;
            comps.Add(c);
            Engine.Sync();
            return c;
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            if (!Engine.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            var tree = new List<GameObject>();
            Tree(tree, true);
            bool any = false;
            foreach (GameObject g in tree) any |= Engine.Send(g, methodName, value);
            if (!any && options == SendMessageOptions.RequireReceiver) Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        // "A/B/C": an active object B/C under an object named A; a leading '/' asks for a root A.
        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            string[] parts = name.TrimStart('/').Split('/');
            foreach (GameObject g in Engine.objects)
            {
                if (g.objName != parts[0] || g.destroyed || (rooted && g.transform.parentT != null)) continue;
                Transform t = g.transform;
                for (int i = 1; i < parts.Length && t != null; i++) t = t.Child(parts[i]);
                if (t != null && t.go.activeInHierarchy) return t.go;
            }
            return null;
        }
    }
}
