// Stand-in for the Unity engine: Time, Input (fed by the host), Screen, Application, Debug (console),
// Camera, LayerMask, PlayerPrefs (a file under persistentDataPath), JsonUtility, SceneManager and attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        static float t, dt;
        internal static float fixedTime, realtimeSinceStartup, unscaledDeltaTime;
        internal static int frameCount;
        internal const float fixedDeltaTime = 0.02f;

        public static float time { get { return t; } }
        public static float deltaTime { get { return Engine.inFixed ? fixedDeltaTime : dt; } }
        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float seconds)
        {
            frameCount++;
            unscaledDeltaTime = seconds;
            realtimeSinceStartup += seconds;
            dt = Math.Min(seconds, 1f / 3f) * timeScale;
            t += dt;
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }

    public static class Input
    {
        static Touch[] current = new Touch[0];
        static readonly HashSet<KeyCode> up = new HashSet<KeyCode>(), pendingUp = new HashSet<KeyCode>();
        static bool pending;
        static float pendingX;
        static int lastFrame = -10;
        static Vector2 lastPos;

        public static int touchCount { get { return current.Length; } }
        public static Touch[] touches { get { return (Touch[])current.Clone(); } }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

        internal static void HostTouch(float x) { pending = true; pendingX = x; }
        internal static void HostKeyUp(KeyCode key) { pendingUp.Add(key); }

        internal static void BeginFrame()
        {
            up.UnionWith(pendingUp);
            pendingUp.Clear();
            if (!pending) return;
            pending = false;
            var pos = new Vector2(pendingX, Screen.height / 2f);
            bool moved = lastFrame >= Time.frameCount - 1;
            current = new[] { new Touch { position = pos, deltaPosition = moved ? pos - lastPos : Vector2.zero, deltaTime = Time.unscaledDeltaTime, phase = moved ? TouchPhase.Moved : TouchPhase.Began } };
            lastPos = pos;
            lastFrame = Time.frameCount;
        }

        // A touch stays until a fixed step has seen it (the game reads touches in FixedUpdate).
        internal static void EndFrame(bool fixedRan)
        {
            up.Clear();
            if (fixedRan) current = new Touch[0];
        }
    }

    public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1080 by 1920 in this stub; Unity reports the size of the actual screen or
        /// window.
        /// </summary>
        public static int width { get { return 1080; } }
        public static int height { get { return 1920; } }
        /// <summary>
        /// Setting orientation only stores the value here; in Unity it also turns the screen.
        /// </summary>
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
    }

    public enum RuntimePlatform { IPhonePlayer = 8, Android = 11 }

    public static class Application
    {
        public static string persistentDataPath { get { Directory.CreateDirectory(EngineHost.PersistentDataPath); return EngineHost.PersistentDataPath; } }
        public static string dataPath { get { return Path.GetDirectoryName(Path.GetFullPath(EngineHost.ResourcesRoot).TrimEnd('/', '\\')); } }
        /// <summary>
        /// Always Android in this stub, where Unity reports the platform the player actually runs
        /// on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static string bundleIdentifier { get { return EngineHost.BundleIdentifier; } }
        public static void Quit() { EngineHost.Quit(); }
    }

    public static class Debug
    {
        static readonly object gate = new object();
        // The host runs the game as a release player.
        public static bool isDebugBuild { get { return false; } }
        public static void Log(object message) { Write(message); }
        public static void LogWarning(object message) { Write("Warning: " + message); }
        public static void LogError(object message) { Write("Error: " + message); }
        public static void LogException(Exception exception) { Write("Exception: " + exception); }
        static void Write(object message) { lock (gate) Console.WriteLine(message); }
    }

    // An orthographic camera looking down -z; without one in the scene, Camera.main makes one at z = -10.
    public sealed class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 9.6f;

        /// <summary>
        /// Unity returns the first enabled camera tagged MainCamera, or null if there is none; this
        /// stub takes any enabled camera on an active object, with no tag check, and creates one
        /// rather than return null.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject g in Engine.objects)
                    if (g.activeInHierarchy) foreach (Component c in g.comps) if (c is Camera cam && cam.on) return cam;
                var go = new GameObject("Main Camera");
                go.transform.localPosition = new Vector3(0, 0, -10);
                return go.AddComponent<Camera>();
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            float h = orthographicSize, w = h * Screen.width / Screen.height;
            return new Vector3(c.x + (position.x / Screen.width * 2 - 1) * w, c.y + (position.y / Screen.height * 2 - 1) * h, c.z + position.z);
        }
    }

    public struct LayerMask
    {
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "Edge", "Ball", "Paddle", "Gem", "Avatar", "RegroupGem", "DropGem" };
        public static int NameToLayer(string layerName) { return string.IsNullOrEmpty(layerName) ? -1 : Array.IndexOf(names, layerName); }
    }

    // Values are kept as "s"+text or "i"+number in PlayerPrefs.json, written on every change.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string file;

        static Dictionary<string, string> D
        {
            get
            {
                string f = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (values != null && file == f) return values;
                file = f;
                try { values = File.Exists(f) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(f)) : null; }
                catch (Exception e) { Debug.LogException(e); values = null; }
                return values = values ?? new Dictionary<string, string>();
            }
        }
        static void Save() { File.WriteAllText(file, JsonSerializer.Serialize(values)); }

        public static string GetString(string key, string defaultValue = "") { return D.TryGetValue(key, out string v) && v.StartsWith("s") ? v.Substring(1) : defaultValue; }
        public static int GetInt(string key, int defaultValue = 0) { return D.TryGetValue(key, out string v) && v.StartsWith("i") ? int.Parse(v.Substring(1), CultureInfo.InvariantCulture) : defaultValue; }
        public static void SetString(string key, string value) { D[key] = "s" + value; Save(); }
        public static void SetInt(string key, int value) { D[key] = "i" + value.ToString(CultureInfo.InvariantCulture); Save(); }
        public static void DeleteKey(string key) { if (D.Remove(key)) Save(); }
        public static void DeleteAll() { D.Clear(); Save(); }
    }

    // Public fields of T from JSON, as the engine maps them.
    public static class JsonUtility
    {
        /// <summary>
        /// System.Text.Json fills public fields and public settable properties here; Unity's
        /// JsonUtility ignores properties and also fills private fields marked SerializeField.
        /// </summary>
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true }); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}

namespace UnityEngine.SceneManagement
{
    // The scene loads at the start of the next frame (EngineHost.Step), as the engine does it.
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }
    }
}

namespace UnityEngine.Internal
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class ExcludeFromDocsAttribute : Attribute { }
}
