// Stand-in for the Unity engine: Object (names, null for destroyed objects, Instantiate with a deep
// copy of the object tree, Destroy, DontDestroyOnLoad, FindObjectOfType).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        internal string objName = "";
        internal bool destroyed;

        public string name
        {
            get { return this is Component c && c.go != null ? c.go.objName : objName; }
            set { if (this is Component c && c.go != null) c.go.objName = value; else objName = value; }
        }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b) { return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b); }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object x ? this == x : o == null && IsNull(this); }
        public override int GetHashCode() { return RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, false, default(Vector3), default(Quaternion)); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Clone(original, true, position, rotation); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (!IsNull(obj)) Engine.destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }
        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.Root().go.keep = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject g in Engine.objects)
                if (g.activeInHierarchy) foreach (Component c in g.comps) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var r = new List<T>();
            foreach (GameObject g in Engine.objects)
                if (g.activeInHierarchy) foreach (Component c in g.comps) if (c is T t) r.Add(t);
            return r.ToArray();
        }

        // Copies the whole GameObject tree of original (or original itself if it is an asset), then
        // copies the components' fields, pointing references into the tree at the copies.
        static Object Clone(Object original, bool place, Vector3 position, Quaternion rotation)
        {
            GameObject src = original as GameObject ?? (original as Component)?.go;
            if (src == null)
            {
                // A non-GameObject, non-Component original is copied shallowly here, so its
                // arrays, lists and other reference fields are shared with the copy. Unity clones
                // such objects through serialization, which gives the copy its own serialized
                // collections.
                var o = (Object)original.MemberwiseClone();
                o.objName += "(Clone)";
                return o;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            Engine.suspend++;
            GameObject root;
            try
            {
                root = CopyTree(src, null, map);
                foreach (var pair in new List<KeyValuePair<object, object>>(map))
                    if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
                root.objName = src.objName + "(Clone)";
                Transform t = root.transform;
                t.lp = place ? position : src.transform.position;
                t.lr = place ? rotation : src.transform.rotation;
            }
            finally { Engine.Resume(); }
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, GameObject parent, Dictionary<object, object> map)
        {
            var g = new GameObject(src.objName);
            g.layer = src.layer;
            g.self = src.self;
            map[src] = g;
            if (src.transform is RectTransform) g.AddComponent<RectTransform>();
            g.transform.CopyFrom(src.transform);
            map[src.transform] = g.transform;
            if (parent != null) g.transform.Attach(parent.transform);
            for (int i = 1; i < src.comps.Count; i++)
            {
                Component c = src.comps[i], n = (Component)Engine.Create(c.GetType());
                n.go = g;
                if (c is Behaviour b) ((Behaviour)n).on = b.on;
                g.comps.Add(n);
                map[c] = n;
            }
            foreach (Transform child in src.transform.children) CopyTree(child.go, g, map);
            return g;
        }

        // Game scripts: public or [SerializeField] fields, as the engine serializes them. Engine
        // types (this assembly): all their fields. Fields declared by the core base types are not copied.
        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!engine && (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true)))) continue;
                    if (TryCopy(f.GetValue(src), map, 0, out object v)) f.SetValue(dst, v);
                }
            }
        }

        static bool TryCopy(object v, Dictionary<object, object> map, int depth, out object r)
        {
            r = v;
            if (v == null || v is string) return true;
            if (v is Object o) { if (map.TryGetValue(o, out object m)) r = m; return true; }
            Type t = v.GetType();
            if (v is Delegate || depth > 8) return false;
            if (t.IsValueType) return true;
            if (v is Array a)
            {
                if (a.Rank != 1) return false;
                Array n = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) { if (!TryCopy(a.GetValue(i), map, depth + 1, out object e)) return false; n.SetValue(e, i); }
                r = n;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var n = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)v) { if (!TryCopy(item, map, depth + 1, out object e)) return false; n.Add(e); }
                r = n;
                return true;
            }
            if (!t.IsDefined(typeof(SerializableAttribute), false) || t.Assembly == typeof(object).Assembly) return false;
            object copy = Engine.Create(t);
            for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
                foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (TryCopy(f.GetValue(v), map, depth + 1, out object e)) f.SetValue(copy, e);
            r = copy;
            return true;
        }
    }
}
