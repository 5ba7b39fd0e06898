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
        server.WaitFor("C2S_Ping", first, 5);
    }
}
