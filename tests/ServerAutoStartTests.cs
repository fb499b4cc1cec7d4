/*
 * Runs ServerAutoStart through the program's entry point and directly, checking the logged lines
 * and that a failing database call leaves the stored port in place.
 */
using System;
using System.IO;
using FishNet.Transporting.Bayou;
using Xunit;
public class ServerAutoStartTests
{
    [Fact]
    public void StartCreatesAndConnectsToTheStoredServer()
    {
        var output = new StringWriter();
        // The Debug stub writes through Console, so this captures every log line in order.
        Console.SetOut(output);
        typeof(ServerAutoStart).Assembly.EntryPoint.Invoke(null, [new[] { "CreateServerBlock", "GetServerData" }]);
        Assert.Equal("Server auto-connect is disabled.\nServer data created successfully.\nBayou connecting to localhost:0\n", output.ToString());
    }

    [Fact]
    public void GetServerDataKeepsInspectorDataWhenDatabaseFails()
    {
        // Nothing is expected to listen on localhost port 1, so the request fails.
        var script = new ServerAutoStart { BayouTransport = new Bayou(), DatabaseURL = "http://localhost:1/", ServerData = new RushBallServerData { ServerPort = 7770 } };
        script.GetServerData();
        Assert.Equal(7770, script.BayouTransport._port);
    }
}
