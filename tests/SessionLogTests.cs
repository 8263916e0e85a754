/*
 * Checks the session log, a CSV named after the device ID in the test's data folder. A header is
 * written at each start, and per-card counts and a footer are added on save. The file is then
 * posted as form file theFile, and the app quits whether or not the upload worked.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class SessionLogTests : Scene
{
    /// <summary>
    /// Binding port 0 lets the OS pick a free loopback port, which is then released, so the URL can
    /// be served by a listener or left with nothing listening.
    /// </summary>
    static string FreeLoopbackUrl()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return "http://127.0.0.1:" + port + "/";
    }

    string LogFile
    {
        get { return Path.Combine(Data, SystemInfo.deviceUniqueIdentifier + ".csv"); }
    }

    [Fact]
    public void StartWritesTheHeaderAndSaveAppendsTheCounts()
    {
        Do("found Kerala", "lost Kerala", "found Kerala", "tap Spell1", "save");
        // A new Host on the same data folder acts as the app's next start.
        Host = new Host(Data, "http://127.0.0.1:9/upload");

        string[] lines = File.ReadAllLines(LogFile);
        Assert.StartsWith("H,ABCStates Date:", lines[0]);
        Assert.EndsWith(",Device ID:" + SystemInfo.deviceUniqueIdentifier + ",Device Model:" + SystemInfo.deviceModel
            + ",Device OS:" + SystemInfo.operatingSystem, lines[0]);
        Assert.Equal("H,Card Name ,Card Count,Spell Count,Capital Count", lines[1]);
        // Kerala was found twice and Spell1 was tapped once, giving card count 2, spell count 1
        // and capital count 0. The thirty D lines run from index 2 to 31 and end with India.
        Assert.Equal("D,Kerala,2,1,0", lines[2]);
        Assert.Equal(30, lines.Count(l => l.StartsWith("D,")));
        Assert.Equal("D,India,0,0,0", lines[31]);
        Assert.StartsWith("F,ABCStates Date:", lines[32]);
        // The next start appends its header; nothing is replaced.
        Assert.StartsWith("H,ABCStates Date:", lines[33]);
        Assert.Contains("Saved Successfully", Output.ToString());
    }

    [Fact]
    public void SaveUploadsTheLogThenQuits()
    {
        string url = FreeLoopbackUrl();
        using HttpListener server = new HttpListener();
        server.Prefixes.Add(url);
        server.Start();
        Task<string> received = Task.Run(() =>
        {
            HttpListenerContext context = server.GetContext();
            string body = new StreamReader(context.Request.InputStream).ReadToEnd();
            context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("stored"));
            context.Response.Close();
            return body;
        });
        Host = new Host(Data, url + "upload");

        // The upload goes out between 1.9 and 2.1 seconds after save, and the quit follows within
        // two more seconds.
        Do("save", "wait 1.9");
        Assert.False(received.IsCompleted);
        Do("wait 0.2");
        Assert.True(received.Wait(5000));
        Assert.Contains("name=theFile", received.Result);
        Assert.Contains(File.ReadAllText(LogFile), received.Result);
        Assert.Contains("upload done: stored", Output.ToString());
        Assert.False(PlayerLoop.quit);
        Do("wait 2");
        Assert.True(PlayerLoop.quit);
    }

    [Fact]
    public void FailedUploadIsLoggedAndTheAppStillQuits()
    {
        // The probe port is closed again, so the post fails to connect.
        Host = new Host(Data, FreeLoopbackUrl() + "upload");

        Do("save", "wait 2.2");
        Assert.Contains("Error during upload: ", Output.ToString());
        Do("wait 2");
        Assert.True(PlayerLoop.quit);
    }
}
