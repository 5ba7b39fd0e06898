/*
 * Starts the GameServer process and a fresh host, then checks in order that the host connects,
 * reports each config table as loaded, shows the login button, and sends pings whose
 * start-relative times are about 3 s apart.
 */
using System.Text.RegularExpressions;
using Xunit;

public class StartTests
{
    [Fact]
    public void J1_StartConnectsLoadsTablesShowsLoginAndPings()
    {
        using Proc server = Proc.Server(out int port);
        using Proc host = Proc.Host(port, Proc.FreePort());
        host.WaitFor("connected");
        foreach (string table in new[] { "GameConfig", "LevelConfig", "BlockConfig", "PropConfig", "AudioConfig", "PlayTipConfig", "DetailConfig" })
            host.WaitFor("host: table " + table + " loaded");
        Assert.Contains("Canvas/PanelLogin(Clone)/loginback/customLoginButton [button]", host.Screen());
        int first = server.WaitFor("C2S_Ping");
        // The second ping is searched only after the end of the first, and must arrive within 5 s.
        server.WaitFor("C2S_Ping", first, 5);
        // Each ping carries the milliseconds since startup: 3000 apart at one every 3 s.
        long[] times = Regex.Matches(server.Output, "C2S_Ping \\{ \"time\": \"(\\d+)\"").Select(m => long.Parse(m.Groups[1].Value)).ToArray();
        // The range allows 100 ms of jitter either side of the 3000 ms interval.
        Assert.InRange(times[1] - times[0], 2900, 3100);
    }
}
