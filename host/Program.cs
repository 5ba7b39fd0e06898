// The start: does the Unity engine's part for the game: points its settings at this machine, loads
// the scenes, runs the frames (about 60 a second) and hands in the input read from standard input.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using TorvaTor.Common;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Owns the frame loop and the command reader. The reader thread and the loop share only the
/// commands queue and the frames counter.
/// </summary>
public static class Program
{
    /// <summary>
    /// One frame's length in seconds. It is the step passed to the engine and also turns wait
    /// seconds into frames: "wait 0.5" gives round(0.5 / 0.016667) = 30 frames.
    /// </summary>
    const float Frame = 1 / 60f;
    // Each line with the frame count at its arrival: it is handed in once a whole frame has run
    // since, so what the game had queued when its output was read (e.g. the check on connect) runs first.
    static readonly ConcurrentQueue<(string line, long frame)> commands = new ConcurrentQueue<(string, long)>();
    /// <summary>
    /// Frames run so far. The loop raises it with Interlocked and the reader thread reads it with
    /// Interlocked.Read, because a long is read by two threads.
    /// </summary>
    static long frames;

    static int Main(string[] args)
    {
        // Defaults. A server given without a colon gets port 8001 in Configure.
        string server = "127.0.0.1:8001", bundle = "com.ZenlaRia.Hoodle", udpPort = "9001", scene = "Prepare";
        // Arguments are taken in pairs. A flag left without a value makes the switch see null, so
        // like an unknown flag it prints the usage and ends with code 2.
        for (int i = 0; i < args.Length; i += 2)
        {
            string value = i + 1 < args.Length ? args[i + 1] : null;
            switch (value == null ? null : args[i])
            {
                case "--server": server = value; break;
                case "--bundle": bundle = value; break;
                case "--udp-port": udpPort = value; break;
                case "--scene": scene = value; break;
                default:
                    Console.Error.WriteLine("usage: host [--server 127.0.0.1:PORT] [--bundle ID] [--udp-port N] [--scene NAME]");
                    return 2;
            }
        }

        Configure(server, bundle, udpPort);
        Layout.Register();
        // The reader is a background thread, so a pending ReadLine does not keep the process
        // alive. Each line is stamped with the frame count at its arrival.
        new Thread(() => { string line; while ((line = Console.ReadLine()) != null) commands.Enqueue((line, Interlocked.Read(ref frames))); }) { IsBackground = true }.Start();
        // Register has already run, so the scene named here has a builder.
        SceneManager.LoadScene(scene);

        var clock = Stopwatch.StartNew();
        // Frames still to run after a "wait". While it is positive, no command is taken.
        int waitFrames = 0;
        while (!EngineHost.QuitRequested)
        {
            if (waitFrames > 0) waitFrames--;
            else if (commands.TryPeek(out var c) && frames > c.frame + 1 && commands.TryDequeue(out c)) waitFrames = Run(c.line.Trim());
            // An exception thrown during a frame is printed, and the loop goes on to the next
            // frame.
            try { EngineHost.Step(Frame); }
            catch (Exception e) { Console.WriteLine(e); }
            // Stops looking once all seven tables have been reported.
            if (tables.Count < 7) ReportTables();
            // frames * 1000 / 60 is when this frame should end, in ms. At frame 120 that is 2000
            // ms; with the clock at 1990 the loop sleeps 10 ms. When the loop is behind it does
            // not sleep, so it catches up.
            long ahead = Interlocked.Increment(ref frames) * 1000 / 60 - clock.ElapsedMilliseconds;
            if (ahead > 0) Thread.Sleep((int)ahead);
        }
        Console.Out.Flush();
        Environment.Exit(0);
        return 0;
    }

    // Points the game at this machine: the server, the shipped config tables, the bundle id, the UDP port.
    public static void Configure(string server, string bundle, string udpPort)
    {
        int colon = server.LastIndexOf(':');
        GameDefine.serverIp = UConfig.serverIp = colon < 0 ? server : server.Substring(0, colon);
        GameDefine.serverPort = UConfig.serverPort = colon < 0 ? "8001" : server.Substring(colon + 1);
        GameDefine.udpBindPort = udpPort;
        string resources = Path.Combine(AppContext.BaseDirectory, "Resources");
        // A file URL for ConfigData/NAME.json under the shipped Resources.
        string config(string name) => "file://" + Path.Combine(resources, "ConfigData", name + ".json");
        GameDefine.RemoteUrl.configUrl = "file://" + Path.Combine(resources, "ConfigData");
        GameDefine.RemoteUrl.gameConfigUrl = config("GameConfig");
        GameDefine.RemoteUrl.propConfigUrl = config("PropConfig");
        GameDefine.RemoteUrl.levelConfigUrl = config("LevelConfig");
        GameDefine.RemoteUrl.blockConfigUrl = config("BlockConfig");
        GameDefine.RemoteUrl.audioConfigUrl = config("AudioConfig");
        GameDefine.RemoteUrl.playTipConfigUrl = config("PlayTipConfig");
        GameDefine.RemoteUrl.detailConfigUrl = config("DetailConfig");
        EngineHost.ResourcesRoot = resources;
        // The directory is named after the UDP port, so hosts started with different ports keep
        // separate data.
        EngineHost.PersistentDataPath = Path.Combine(AppContext.BaseDirectory, "data-" + udpPort);
        Directory.CreateDirectory(EngineHost.PersistentDataPath);
        EngineHost.BundleIdentifier = bundle;
    }

    /// <summary>
    /// Names of the tables already reported. Add returns false on a repeat, so each table is
    /// printed once.
    /// </summary>
    static readonly HashSet<string> tables = new HashSet<string>();

    // The config tables (GameDefine.dict*) as they arrive.
    static void ReportTables()
    {
        // Only static dict fields whose value is a non-null ICollection count. A field still null
        // fails the is-check and is tried again next frame. The printed name drops "dict".
        foreach (FieldInfo f in typeof(GameDefine).GetFields(BindingFlags.Public | BindingFlags.Static))
            if (f.Name.StartsWith("dict") && f.GetValue(null) is ICollection t && tables.Add(f.Name))
                Console.WriteLine("host: table " + f.Name.Substring(4) + " loaded, " + t.Count + " rows");
    }

    // One command; returns the number of frames to run before the next one.
    public static int Run(string line)
    {
        // At most three parts: the command, its first argument, and the rest left whole, so typed
        // text keeps its inner spaces.
        string[] p = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        // A blank line runs nothing and waits no frames.
        if (p.Length == 0) return 0;
        string arg = p.Length > 1 ? p[1] : null, rest = p.Length > 2 ? p[2] : null;
        try
        {
            switch (p[0])
            {
                // Get and Find throw HostError for a missing or inactive object. The catch below
                // prints that as a short error line.
                case "click": Get<Button>(arg).onClick.Invoke(); break;
                case "type": Get<InputField>(arg).text = rest ?? ""; break;
                // Flips the toggle's current state, whatever it was.
                case "toggle": { Toggle t = Get<Toggle>(arg); t.isOn = !t.isOn; break; }
                case "send":
                    {
                        // The rest is METHOD [ARG]. With DontRequireReceiver, an object that has
                        // no such method gives no error.
                        string[] m = (rest ?? "").Split(' ', 2);
                        if (m[0] == "") throw new ArgumentException("send PATH METHOD [ARG]");
                        Find(arg).SendMessage(m[0], m.Length > 1 ? m[1] : null, SendMessageOptions.DontRequireReceiver);
                        break;
                    }
                case "touch": EngineHost.Touch(float.Parse(arg)); break;
                // The key name is matched without regard to case.
                case "key": EngineHost.KeyUp(Enum.Parse<KeyCode>(arg, true)); break;
                case "collide":
                    {
                        // The rest is the second path. Each object is told of a collision with the
                        // other, a first, then b.
                        GameObject a = Find(arg), b = Find(rest);
                        a.SendMessage("OnCollisionEnter2D", new Collision2D(b, a), SendMessageOptions.DontRequireReceiver);
                        b.SendMessage("OnCollisionEnter2D", new Collision2D(a, b), SendMessageOptions.DontRequireReceiver);
                        break;
                    }
                case "focus": EngineHost.Focus(arg == "on"); break;
                // Seconds become frames: "wait 2" gives 120 frames before the next command.
                case "wait": return (int)Math.Round(float.Parse(arg) / Frame);
                // With no argument, every root is shown. The path is cut from the line after "show
                // ", so a path with spaces stays whole.
                case "show": Show(arg == null ? null : Find(line.Substring(5).Trim())); break;
                case "quit": EngineHost.Quit(); break;
                default: Console.WriteLine("error: unknown command: " + line); break;
            }
        }
        catch (Exception e) { Console.WriteLine("error: " + line + ": " + (e is HostError ? e.Message : e.ToString())); }
        return 0;
    }

    /// <summary>
    /// Marks a lookup failure, as opposed to an exception thrown by the game itself.
    /// </summary>
    class HostError : Exception { public HostError(string m) : base(m) { } }

    static GameObject Find(string path)
    {
        // A null path, no object, or an inactive one all throw HostError.
        GameObject go = path == null ? null : GameObject.Find(path);
        if (go == null || !go.activeInHierarchy) throw new HostError("no active object at " + path);
        return go;
    }

    static T Get<T>(string path) where T : Component
    {
        T c = Find(path).GetComponent<T>();
        if (c == null) throw new HostError("no " + typeof(T).Name + " at " + path);
        return c;
    }

    // The screen: every active object under root (or under all roots) with its texts, inputs and toggles.
    static void Show(GameObject root)
    {
        // Without a root, every transform that has no parent is shown.
        var roots = root != null ? new[] { root.transform } : Object.FindObjectsOfType<Transform>().Where(t => t.parent == null).ToArray();
        foreach (Transform t in roots) Show(t, FullPath(t));
    }

    static void Show(Transform t, string path)
    {
        // An inactive object hides its whole subtree, because its children are never visited.
        if (!t.gameObject.activeSelf) return;
        var line = new StringBuilder(path);
        foreach (Component c in t.GetComponents<Component>())
        {
            // Newlines are escaped so each object stays on one output line. The chain tags each
            // component at most once.
            if (c is Text text) line.Append(" text=\"").Append(text.text.Replace("\n", "\\n")).Append('"');
            else if (c is InputField input) line.Append(" input=\"").Append(input.text).Append('"');
            else if (c is Toggle toggle) line.Append(toggle.isOn ? " toggle=on" : " toggle=off");
            else if (c is Button) line.Append(" [button]");
        }
        Console.WriteLine(line);
        for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), path + "/" + t.GetChild(i).name);
    }

    /// <summary>
    /// Builds the slash-joined path from the top root, the form the printed lines use.
    /// </summary>
    static string FullPath(Transform t) => t.parent == null ? t.name : FullPath(t.parent) + "/" + t.name;
}
