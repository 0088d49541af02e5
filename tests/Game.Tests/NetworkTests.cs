/*
 * Drives the game's socket layer against a loopback TcpListener that acts as the server. Each test
 * starts the game pointed at the listener's port, accepts its connection, and reads or writes
 * framed packets by hand. Packet builds the frame the game must produce, Echo returns the received
 * bytes unchanged, and RunUntil advances frames until the expected lines appear in the Unity log.
 * The constructor subscribes Record and Dispose unsubscribes it, so each test instance captures
 * only its own log lines.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LuaFramework;
using Proto;
using UnityEngine;
using Xunit;

public class NetworkTests : IDisposable
{
    /// <summary>
    /// Holds every log message since this instance was built; the tests match whole lines or
    /// prefixes against it.
    /// </summary>
    readonly List<string> log = new List<string>();

    public NetworkTests()
    {
        Application.logMessageReceived += Record;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= Record;
    }

    void Record(string condition, string stackTrace, LogType type)
    {
        log.Add(condition);
    }

    // A packet as the game and its server frame it: length of command + body, command, body (big-endian).
    static byte[] Packet(int cmd, byte[] body)
    {
        // Example: a 2-byte body gives a 10-byte packet whose first four bytes hold 6 (4 for the
        // command plus 2 for the body) and whose next four hold the command.
        byte[] packet = new byte[8 + body.Length];
        BinaryPrimitives.WriteInt32BigEndian(packet, 4 + body.Length);
        BinaryPrimitives.WriteInt32BigEndian(packet.AsSpan(4), cmd);
        body.CopyTo(packet, 8);
        return packet;
    }

    // Starts the program with its NetworkManager pointed at the port.
    static void Start(int port, string dataDir = null)
    {
        // The port must be set before the game starts, because the manager tries to connect during
        // start-up, as the failed-connect test shows.
        AppConst.SocketPort = port;
        TestGame.Start(dataDir: dataDir);
        // The static field keeps the first start's manager; each test starts the program anew.
        SocketCommand.netManager = AppFacade.Instance.GetManager<NetworkManager>("NetworkManager");
    }

    static Socket StartAgainst(TcpListener listener, string dataDir = null)
    {
        Start(((IPEndPoint)listener.LocalEndpoint).Port, dataDir);
        // Blocks until the game started above connects; the receive timeout then makes an echo
        // that never arrives fail the test instead of hanging it.
        Socket server = listener.AcceptSocket();
        server.ReceiveTimeout = 5000;
        return server;
    }

    // Reads that many bytes from the game and sends them back, as the echo server does.
    static byte[] Echo(Socket server, int length)
    {
        byte[] received = new byte[length];
        // Receive may return fewer bytes than asked for, so the loop keeps reading until the full
        // length has arrived; everything is then sent back in one write.
        for (int read = 0; read < length; )
            read += server.Receive(received, read, length - read, SocketFlags.None);
        server.Send(received);
        return received;
    }

    // Runs frames until the log holds every line, for at most five seconds.
    void RunUntil(params string[] lines)
    {
        // The wait's result is ignored; the subset check then fails and names the lines not found
        // if the wait timed out.
        TestGame.RunUntil(() => lines.All(log.Contains));
        Assert.Subset(new HashSet<string>(log), new HashSet<string>(lines));
    }

    [Fact]
    public void SendAndLuasSendLuaReachTheServerAndTheEchoesReachNetworkOnSocketWithTheSameBytes()
    {
        // The Lua entry defines a sender that the test calls once the game is started.
        string data = Player.Startup.FreshData();
        // The wrapper prints each reply as "echo cmd: text" and then calls the original handler,
        // so each echo shows up once from Lua and once from the C# side; command 102 carries an
        // empty string to test a zero-length body.
        File.AppendAllText(Path.Combine(data, "lua", "Main.lua"), @"
Echo = {}
function Echo.Send()
    local onSocket = Network.OnSocket
    function Network.OnSocket(cmd, buffer) print(""echo "" .. cmd .. "": "" .. buffer) onSocket(cmd, buffer) end
    SocketCommand.sendLua(101, ""hello"")
    SocketCommand.sendLua(102, """")
end
");
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        using (Socket server = StartAgainst(listener, data))
        {
            byte[] req = TestReq.SerializeToBytes(new TestReq { Stamp = 1234567 });
            SocketCommand.send<TestReq>(CMD.TEST, req);
            Util.CallMethod("Echo", "Send");

            // The three sends must leave the socket in call order, each framed separately, so the
            // server sees one contiguous run of bytes.
            byte[] expected = Packet((int)CMD.TEST, req).Concat(Packet(101, Encoding.UTF8.GetBytes("hello"))).Concat(Packet(102, new byte[0])).ToArray();
            Assert.Equal(expected, Echo(server, expected.Length));
            // Each echoed packet must produce both the Lua wrapper's line and the handler's own
            // line with the body length.
            RunUntil("Network.OnSocket: cmd 4, " + req.Length + " bytes", "echo 101: hello", "Network.OnSocket: cmd 101, 5 bytes",
                "echo 102: ", "Network.OnSocket: cmd 102, 0 bytes");
        }
        listener.Stop();
    }

    static TestReq registered, onceReply;
    static void OnRegistered(TestReq res) { registered = res; }
    static void OnOnceReply(TestReq res) { onceReply = res; }

    [Fact]
    public void RepliesWithCSharpHandlersWaitingGoToThemAndOtherRepliesToLua()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        using (Socket server = StartAgainst(listener))
        {
            // Sets up three routes: a standing handler for CUSTOM_TEST, a one-shot callback for
            // LOTTERY_TEST, and no C# handler for TEST.
            SocketCommand.RegisterHandle<TestReq>(CMD.CUSTOM_TEST, OnRegistered);
            SocketCommand.send<TestReq>(CMD.CUSTOM_TEST, TestReq.SerializeToBytes(new TestReq { Stamp = 1 }));
            SocketCommand.send<TestReq>(CMD.LOTTERY_TEST, TestReq.SerializeToBytes(new TestReq { Stamp = 2 }), OnOnceReply);
            SocketCommand.send<TestReq>(CMD.TEST, TestReq.SerializeToBytes(new TestReq { Stamp = 3 }));

            Echo(server, 3 * 10);       // the three packets, 8 + 2 bytes each
            // Replies are handled in arrival order, so once the last one (TEST) reaches Lua, the
            // two before it have already been dispatched.
            RunUntil("Network.OnSocket: cmd 4, 2 bytes");
            // Removes the standing handler so that it does not outlive this test.
            SocketCommand.RemoveRegisterHandle<TestReq>(CMD.CUSTOM_TEST, OnRegistered);

            Assert.Equal(1UL, registered.Stamp);
            Assert.Equal(2UL, onceReply.Stamp);
            // The one-shot handler is gone after its single reply.
            Assert.Null(SocketCommand.curMessageData.GetOnceHandlerVO(CMD.LOTTERY_TEST));
            // Only the reply with no C# handler reached Network.OnSocket.
            Assert.Equal(new[] { "Network.OnSocket: cmd 4, 2 bytes" }, log.Where(line => line.StartsWith("Network.OnSocket")));
        }
        listener.Stop();
    }

    [Fact]
    public void PacketsSplitOverTwoReadsOrJoinedInOneReadReachLuaWhole()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        using (Socket server = StartAgainst(listener))
        {
            byte[] split = Packet(5, new byte[10]);
            // Sends the first 6 of 18 bytes, which are the length field and half of the command,
            // so no packet is complete yet.
            server.Send(split, 0, 6, SocketFlags.None);
            // The pause lets the bytes arrive before the frame runs, so the empty log shows that a
            // partial packet is held back, not merely not yet received.
            Thread.Sleep(100);
            EngineLoop.RunFrame();
            Assert.DoesNotContain(log, line => line.StartsWith("Network.OnSocket"));

            // The remaining 12 bytes and two further whole packets go out in one send, so a single
            // read completes the split packet and holds two more.
            server.Send(split.Skip(6).Concat(Packet(6, new byte[2])).Concat(Packet(7, new byte[0])).ToArray());
            string[] whole = { "Network.OnSocket: cmd 5, 10 bytes", "Network.OnSocket: cmd 6, 2 bytes", "Network.OnSocket: cmd 7, 0 bytes" };
            RunUntil(whole);
            Assert.Equal(whole, log.Where(line => line.StartsWith("Network.OnSocket")));
        }
        listener.Stop();
    }

    [Fact]
    public void FailedConnectAndLostConnectionAreLoggedWithTheirDisTypeAndFramesGoOn()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // Stopping the listener leaves a port with nothing listening on it, so the game's connect
        // fails.
        listener.Stop();
        Start(port);
        // The failure is logged during Start itself, before any frame runs.
        Assert.Contains(log, line => line.StartsWith("[NetworkManager] Exception: connect to 127.0.0.1:" + port));
        // Sending while disconnected is refused, and the refusal is logged on the next frame.
        AppFacade.Instance.GetManager<NetworkManager>("NetworkManager").SendCMessage(CMD.TEST, new byte[0]);
        EngineLoop.RunFrame();
        Assert.Contains("[NetworkManager] Disconnect: not connected, command 4 not sent", log);

        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Accepting and at once closing the server side makes the game see the connection end;
        // RunUntil keeps running frames while it waits for the log line.
        StartAgainst(listener).Close();
        listener.Stop();
        RunUntil("[NetworkManager] Disconnect: connection closed by the server");
    }
}
