using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

// Runs the game as a player does: the game server stand-in and the host (host/) as processes,
// commands typed on the host's standard input, the log and `show` read from its output.
public sealed class Proc : IDisposable
{
    public static readonly string Root = FindRoot();
    static readonly string Build = Path.GetRelativePath(Path.Combine(Root, "tests", "Hoodle.Tests"), AppContext.BaseDirectory);
    readonly Process process;
    readonly StringBuilder output = new StringBuilder();

    static string FindRoot()
    {
        var d = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(d.FullName, "Hoodle.sln"))) d = d.Parent;
        return d.FullName;
    }

    public Proc(string project, string dll, string args)
    {
        var info = new ProcessStartInfo("dotnet", Path.Combine(Root, project, Build, dll) + " " + args)
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
            WorkingDirectory = Root,
        };
        process = Process.Start(info);
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
    }

    public string Output { get { lock (output) return output.ToString(); } }

    public void Type(params string[] lines)
    {
        foreach (string line in lines) process.StandardInput.WriteLine(line);
        process.StandardInput.Flush();
    }

    // Waits until the output holds text after position `from`; returns where it ends.
    public int WaitFor(string text, int from = 0, int seconds = 20)
    {
        var clock = Stopwatch.StartNew();
        while (clock.Elapsed.TotalSeconds < seconds)
        {
            string now = Output;
            int at = now.IndexOf(text, Math.Min(from, now.Length), StringComparison.Ordinal);
            if (at >= 0) return at + text.Length;
            Thread.Sleep(50);
        }
        throw new TimeoutException("no \"" + text + "\" in:\n" + Output.Substring(Math.Min(from, Output.Length)));
    }

    public void Dispose()
    {
        try { process.Kill(true); } catch (InvalidOperationException) { }
        process.WaitForExit(5000);
    }

    // A free port with no host data folder left from an earlier run, so a host on it is a fresh install.
    public static int FreePort()
    {
        while (true)
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            if (!Directory.Exists(Path.Combine(Root, "host", Build, "data-" + port))) return port;
        }
    }

    public static Proc Server(out int port)
    {
        port = FreePort();
        var server = new Proc("stubs/GameServer", "GameServer.dll", port.ToString());
        server.WaitFor("game server stand-in on");
        return server;
    }

    // A fresh data folder for each udp port: pass the same port again to keep the saved account.
    public static Proc Host(int serverPort, int udpPort, string extra = "") =>
        new Proc("host", "Host.dll", "--server 127.0.0.1:" + serverPort + " --udp-port " + udpPort + " " + extra);

    // Logs in a phone account that needs no code (the test and star accounts); the main panel has then started.
    public void LogIn(string phone = "13800000000")
    {
        int from = WaitFor("connected");
        Type("wait 0.5", "click Canvas/PanelLogin(Clone)/loginback/customLoginButton",
            "type Canvas/PanelLogin(Clone)/phonePanel/phoneNumInputField " + phone, "click Canvas/PanelLogin(Clone)/phonePanel/getCodeButton");
        WaitFor("login success", from);
        Type("wait 1");
    }

    // Types the commands, then `show` of PATH; returns the screen lines printed by that show.
    public string Screen(string path = "Canvas")
    {
        string marker = "screen-" + Guid.NewGuid().ToString("N");
        int from = Output.Length;
        Type("show " + path, "click " + marker);
        int end = WaitFor("no active object at " + marker, from);
        return Output.Substring(from, end - from);
    }
}
