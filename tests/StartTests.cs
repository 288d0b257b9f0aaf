using System.Reflection;
using Magic_Keys_v3;
using NetCoreServer;

public class StartTests
{
    // As the README starts it: the copy of the runtime under the program's name runs the program.
    private static Running StartTheProgram()
    {
        string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../src/bin/Debug/net48");
        return new Running(Path.Combine(folder, "Magic_Keys_v3"), Path.Combine(folder, "Magic_Keys_v3.exe"));
    }

    // The server that earlier tests started in this process gives its port up to the started program.
    private static void StopTheTestsServer()
    {
        FieldInfo instance = typeof(SocketConnector).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static);
        if (instance.GetValue(null) is SocketConnector connector)
        {
            ((TcpServer)typeof(SocketConnector).GetField("server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(connector)).Stop();
            instance.SetValue(null, null);
        }
    }

    [Fact]
    public void ASecondStartStopsAtTheMessageWhileTheFirstRuns()
    {
        StopTheTestsServer();
        using Running first = StartTheProgram();
        Assert.Equal("Server starting...Done!", first.ReadLine(30000));

        using Running second = StartTheProgram();
        Assert.False(second.PrintsWithin(5000));
        Assert.False(second.HasExited);
    }
}
