// Stand-in for the Unity engine: the player loop (scenes, prefabs, lifecycle messages by name,
// coroutines, Invoke timers, end-of-frame Destroy) and EngineHost, the API the host program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static class EngineHost
    {
        public static string ResourcesRoot { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");
        public static string PersistentDataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "PersistentData");
        public static string BundleIdentifier { get; set; } = "com.ZenlaRia.Hoodle";
        public static bool QuitRequested { get; private set; }

        public static void RegisterScene(string name, Action build) { Engine.scenes[name] = build; }
        public static void RegisterPrefab(string resourcePath, Func<GameObject> build) { Engine.prefabBuilders[resourcePath] = build; Engine.prefabOrder.Add(resourcePath); }

        // Null public or [SerializeField] engine-object fields in the tree get blank placeholders.
        public static void FillPlaceholders(GameObject root)
        {
            Engine.suspend++;
            try { Engine.Fill(root, 0); }
            finally { Engine.Resume(); }
        }

        public static void Step(float deltaSeconds) { Engine.Frame(deltaSeconds); }
        public static void Touch(float x) { Input.HostTouch(x); }
        public static void KeyUp(KeyCode key) { Input.HostKeyUp(key); }

        public static void Focus(bool on)
        {
            foreach (MonoBehaviour b in Engine.Behaviours())
                if (b.state == 2 && b.on && Engine.Live(b)) { Engine.Message(b, "OnApplicationFocus", on, 1); Engine.Message(b, "OnApplicationPause", !on, 1); }
        }

        public static void Quit()
        {
            if (QuitRequested) return;
            foreach (MonoBehaviour b in Engine.Behaviours()) if (b.state == 2 && Engine.Live(b)) Engine.Message(b, "OnApplicationQuit");
            QuitRequested = true;
        }
    }

    internal static class Engine
    {
        internal sealed class Timer { internal MonoBehaviour owner; internal string name; internal float due, rate; }

        internal static readonly List<GameObject> objects = new List<GameObject>();   // scene objects, in creation order
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly List<Timer> invokes = new List<Timer>();
        internal static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, Func<GameObject>> prefabBuilders = new Dictionary<string, Func<GameObject>>();
        internal static readonly List<string> prefabOrder = new List<string>();
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
        internal static int suspend, prefabBuild;   // suspend > 0: no lifecycle calls yet; prefabBuild > 0: new objects are assets
        internal static string pendingScene;
        internal static bool inFixed;

        internal static object Create(Type t)
        {
            try { return Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { return RuntimeHelpers.GetUninitializedObject(t); }
        }

        internal static void Frame(float dt)
        {
            if (pendingScene != null) LoadNow(pendingScene);
            Time.Advance(dt);
            Input.BeginFrame();
            Sync();
            RunStarts();
            bool fixedRan = false;
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
            {
                Time.fixedTime += Time.fixedDeltaTime;
                fixedRan = inFixed = true;
                foreach (GameObject g in objects.ToArray())
                    if (g.activeInHierarchy)
                        foreach (Component c in g.comps.ToArray())
                            try { c.EngineFixedStep(Time.fixedDeltaTime); } catch (Exception e) { Debug.LogException(e); }
                Broadcast("FixedUpdate");
                inFixed = false;
            }
            RunStarts();
            Broadcast("Update");
            TickRoutines();
            TickInvokes();
            Broadcast("LateUpdate");
            for (int i = 0; i < destroyQueue.Count;)
            {
                if (destroyQueue[i].Value > Time.time) { i++; continue; }
                Object o = destroyQueue[i].Key;
                destroyQueue.RemoveAt(i);
                DestroyNow(o);
            }
            Input.EndFrame(fixedRan);
        }

        internal static void LoadNow(string name)
        {
            pendingScene = null;
            Action build;
            if (!scenes.TryGetValue(name, out build))
                foreach (var s in scenes) if (Path.GetFileName(s.Key) == Path.GetFileName(name)) build = s.Value;
            if (build == null) { Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been registered"); return; }
            foreach (GameObject g in objects.ToArray()) if (g.transform.parentT == null && !g.keep) DestroyNow(g);
            suspend++;
            try { build(); } catch (Exception e) { Debug.LogException(e); }
            finally { Resume(); }
        }

        internal static GameObject Prefab(string path)
        {
            if (prefabs.TryGetValue(path, out GameObject g)) return g;
            prefabBuild++;
            suspend++;
            try
            {
                g = prefabBuilders[path]();
                if (g != null) Fill(g, 0);
            }
            catch (Exception e) { Debug.LogException(e); }
            finally { prefabBuild--; Resume(); }
            return prefabs[path] = g;
        }

        internal static void Resume() { if (--suspend == 0) Sync(); }

        internal static List<MonoBehaviour> Behaviours()
        {
            var l = new List<MonoBehaviour>();
            foreach (GameObject g in objects) foreach (Component c in g.comps) if (c is MonoBehaviour b) l.Add(b);
            return l;
        }

        internal static bool Live(MonoBehaviour b) { return b.state != 3 && !b.destroyed && b.go.activeInHierarchy; }

        // Brings every scene script in line with its object's state: OnDisable for those no longer
        // active and enabled, then Awake for newly active ones, then OnEnable.
        internal static void Sync()
        {
            if (suspend > 0) return;
            List<MonoBehaviour> all = Behaviours();
            foreach (MonoBehaviour b in all)
                if (b.enabledNotified && !(b.on && Live(b)))
                {
                    b.enabledNotified = false;
                    if (!Live(b)) StopRoutines(b);
                    Message(b, "OnDisable");
                }
            var wake = all.FindAll(b => b.state == 0 && Live(b));
            foreach (MonoBehaviour b in wake) b.state = 4;   // claimed here, so a nested Sync leaves it to this pass
            foreach (MonoBehaviour b in wake)
                if (b.state == 4 && Live(b)) { b.state = 1; Message(b, "Awake"); if (b.state == 1) b.state = 2; }
                else if (b.state == 4) b.state = 0;
            foreach (MonoBehaviour b in all) if (b.state == 2 && b.on && !b.enabledNotified && Live(b)) { b.enabledNotified = true; Message(b, "OnEnable"); }
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour b in Behaviours()) if (b.state == 2 && !b.started && b.on && Live(b)) { b.started = true; Message(b, "Start"); }
        }

        static void Broadcast(string name)
        {
            foreach (GameObject g in objects.ToArray())
                for (int i = 0; i < g.comps.Count; i++)
                    if (g.comps[i] is MonoBehaviour b && b.started && b.on && Live(b)) Message(b, name);
        }

        internal static MethodInfo Method(Type type, string name, int args)
        {
            var key = (type, name, args);
            if (methods.TryGetValue(key, out MethodInfo m)) return m;
            MethodInfo alt = null;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name != name || mi.IsGenericMethodDefinition) continue;
                    int n = mi.GetParameters().Length;
                    if (n == args) { m = mi; break; }
                    if (n <= 1 && alt == null) alt = mi;
                }
            return methods[key] = m ?? alt;
        }

        // Exceptions thrown by a script are logged and the frame goes on.
        internal static object Call(MonoBehaviour b, MethodInfo m, object arg)
        {
            try
            {
                ParameterInfo[] ps = m.GetParameters();
                object[] a = null;
                if (ps.Length == 1)
                {
                    Type t = ps[0].ParameterType;
                    a = new[] { arg == null ? (t.IsValueType ? Activator.CreateInstance(t) : null) : t.IsInstanceOfType(arg) ? arg : Convert.ChangeType(arg, t) };
                }
                return m.Invoke(b, a);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        internal static void Message(MonoBehaviour b, string name, object arg = null, int args = 0)
        {
            MethodInfo m = Method(b.GetType(), name, args);
            if (m != null && Call(b, m, arg) is IEnumerator e) b.StartCoroutine(e);
        }

        internal static bool Send(GameObject g, string name, object arg)
        {
            bool found = false;
            foreach (Component c in g.comps.ToArray())
            {
                if (!(c is MonoBehaviour b) || b.destroyed) continue;
                MethodInfo m = Method(b.GetType(), name, arg == null ? 0 : 1);
                if (m == null) continue;
                found = true;
                if (Call(b, m, arg) is IEnumerator e) b.StartCoroutine(e);
            }
            return found;
        }

        internal static void DestroyNow(Object o)
        {
            if (ReferenceEquals(o, null) || o.destroyed) return;
            if (o is GameObject go)
            {
                var tree = new List<GameObject>();
                go.Tree(tree, false);
                foreach (GameObject g in tree) g.dying = true;
                foreach (GameObject g in tree)
                    foreach (Component c in g.comps.ToArray())
                        if (c is MonoBehaviour b && b.enabledNotified) { b.enabledNotified = false; Message(b, "OnDisable"); }
                foreach (GameObject g in tree)
                    foreach (Component c in g.comps.ToArray())
                        if (c is MonoBehaviour b && b.state == 2) { b.state = 3; Message(b, "OnDestroy"); }
                go.transform.Detach();
                foreach (GameObject g in tree)
                {
                    g.destroyed = true;
                    objects.Remove(g);
                    foreach (Component c in g.comps) { c.destroyed = true; if (c is MonoBehaviour b) Forget(b); }
                }
            }
            else if (o is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (o is Component c)
            {
                if (c is MonoBehaviour b)
                {
                    bool awake = b.state == 2;
                    b.state = 3;
                    if (b.enabledNotified) { b.enabledNotified = false; Message(b, "OnDisable"); }
                    if (awake) Message(b, "OnDestroy");
                    Forget(b);
                }
                c.go.comps.Remove(c);
                c.destroyed = true;
            }
            else o.destroyed = true;
        }

        static void Forget(MonoBehaviour b)
        {
            StopRoutines(b);
            invokes.RemoveAll(t => t.owner == (object)b);
        }

        internal static Coroutine StartRoutine(MonoBehaviour b, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!b.go.activeInHierarchy) { Debug.LogError("Coroutine couldn't be started because the game object '" + b.name + "' is inactive!"); return null; }
            var c = new Coroutine { owner = b, routine = routine };
            routines.Add(c);
            Advance(c);
            return c;
        }

        static void Advance(Coroutine c)
        {
            c.frame = Time.frameCount;
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more || c.done) { c.done = true; routines.Remove(c); return; }
            object y = c.routine.Current;
            if (y is IEnumerator nested) y = StartRoutine(c.owner, nested);
            c.wait = y;
            if (y is WaitForSeconds w) c.until = Time.time + w.seconds;
            else if (y is WaitForSecondsRealtime r) c.until = Time.realtimeSinceStartup + r.seconds;
        }

        static bool Ready(Coroutine c)
        {
            if (c.wait is WaitForSeconds) return Time.time >= c.until;
            if (c.wait is WaitForSecondsRealtime) return Time.realtimeSinceStartup >= c.until;
            if (c.wait is WWW w) return w.isDone;
            if (c.wait is Coroutine n) return n.done;
            // Any yield value not handled above resumes on the next frame's coroutine pass, which
            // runs after Update. That includes null, WaitForEndOfFrame and WaitForFixedUpdate.
            // Unity resumes WaitForEndOfFrame at the end of the frame and WaitForFixedUpdate after
            // FixedUpdate.
            return true;
        }

        internal static void StopRoutines(MonoBehaviour b)
        {
            foreach (Coroutine c in routines) if (c.owner == (object)b) c.done = true;
            routines.RemoveAll(c => c.done);
        }

        static void TickRoutines()
        {
            foreach (Coroutine c in routines.ToArray())
            {
                if (c.done || c.frame == Time.frameCount) continue;
                if (c.owner.destroyed || !c.owner.go.activeInHierarchy) { c.done = true; routines.Remove(c); continue; }
                if (Ready(c)) Advance(c);
            }
        }

        static void TickInvokes()
        {
            foreach (Timer t in invokes.ToArray())
            {
                if (Time.time < t.due || !invokes.Contains(t)) continue;
                if (t.rate > 0) t.due += t.rate; else invokes.Remove(t);
                MethodInfo m = Method(t.owner.GetType(), t.name, 0);
                if (m == null) Debug.LogError("Trying to Invoke method: " + t.owner.GetType().Name + "." + t.name + " couldn't be called.");
                else Call(t.owner, m, null);
            }
        }

        internal static void Fill(GameObject root, int depth)
        {
            var tree = new List<GameObject>();
            root.Tree(tree, false);
            foreach (GameObject g in tree)
                foreach (Component c in g.comps.ToArray())
                    for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
                            Type ft = f.FieldType;
                            object v = f.GetValue(c);
                            Type et = ft.IsArray && ft.GetArrayRank() == 1 ? ft.GetElementType() : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null;
                            if (typeof(Object).IsAssignableFrom(ft)) { if ((Object)v == null) f.SetValue(c, Blank(ft, f.Name, c, depth)); }
                            else if (v is IList list && et != null && typeof(Object).IsAssignableFrom(et))
                                for (int i = 0; i < list.Count; i++) if ((Object)list[i] == null) list[i] = Blank(et, f.Name + "_" + i, c, depth);
                        }
        }

        // A child object named after the field for GameObject and component types, else a blank asset.
        static Object Blank(Type t, string name, Component owner, int depth)
        {
            if (t != typeof(GameObject) && !typeof(Component).IsAssignableFrom(t)) return Asset(t, name);
            if (t.IsAbstract || t.IsAssignableFrom(owner.GetType()) || depth >= 3) return null;
            var child = new GameObject(name);
            if (owner.transform is RectTransform || t == typeof(RectTransform)) child.AddComponent<RectTransform>();
            child.transform.SetParent(owner.transform, false);
            Object r = t == typeof(GameObject) ? child : typeof(Transform).IsAssignableFrom(t) ? child.transform : child.AddComponent(t);
            Fill(child, depth + 1);
            return r;
        }

        internal static Object Asset(Type t, string name)
        {
            if (t == typeof(Object) || t.IsAbstract) return null;
            Object o = t == typeof(Sprite) ? Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f))
                : t == typeof(Texture) || t == typeof(Texture2D) ? new Texture2D(100, 100)
                : t == typeof(TextAsset) ? new TextAsset("") : (Object)Create(t);
            o.objName = name;
            return o;
        }
    }
}
