/*
 * Checks the wire frame (int32 payload length, int16 message id, protobuf payload) in both
 * directions. A TcpListener acts as the server for a real UNetwork, the engine is stepped until it
 * connects, and frames are fed to TestParseMsg or written to the socket to reach
 * MsgHandleEvent_Ping. A separate test checks that MsgProcess.ReadMsg refuses frames whose header
 * does not match their size.
 */
using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using TorvaTor;
using TorvaTor.Network;
using UnityEngine;
using Xunit;

public class NetworkTests
{
    /// <summary>
    /// The first four header bytes give the payload length; header and payload are returned
    /// together so the frame can be fed back to the parser.
    /// </summary>
    static byte[] ReadFrame(NetworkStream stream)
    {
        byte[] header = ReadExactly(stream, 6);
        byte[] payload = ReadExactly(stream, BitConverter.ToInt32(header, 0));
        return header.Concat(payload).ToArray();
    }

    static byte[] ReadExactly(NetworkStream stream, int count)
    {
        byte[] buffer = new byte[count];
        stream.ReadExactly(buffer, 0, count);
        return buffer;
    }

    static void RunFramesUntil(Func<bool> done)
    {
        // Stops after 300 frames of at least 10 ms each without failing; the caller asserts the
        // result.
        for (int i = 0; i < 300 && !done(); i++)
        {
            EngineHost.Step(1 / 60f);
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void MessageGoesThroughFramingSocketAndTableToItsHandler()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
        var network = new UNetwork();
        network.ConnectToServer("127.0.0.1", port);
        using TcpClient server = listener.AcceptTcpClient();
        NetworkStream stream = server.GetStream();
        // The message table is filled on the main thread, through Loom, in a frame.
        int frames = 0;
        // frames++ runs only once connected, so at least three frames run after connecting, time
        // for Loom to fill the table.
        RunFramesUntil(() => network.isTcpConnected && frames++ > 2);
        Assert.True(network.isTcpConnected);

        // Client to server: ProtoSerializer's frame is length, id, payload.
        network.SendMsg((short)E_MSG_ID.MsgIdPing, new C2S_Ping { Time = 42 });
        byte[] frame = ReadFrame(stream);
        Assert.Equal((short)E_MSG_ID.MsgIdPing, BitConverter.ToInt16(frame, 4));
        // The payload starts after the 6-byte header.
        Assert.Equal(42, C2S_Ping.Parser.ParseFrom(frame.Skip(6).ToArray()).Time);

        // The same frame fed to the parser reaches the table's handler.
        var received = new List<long>();
        network.MsgHandleEvent_Ping = message => received.Add(message.Time);
        network.TestParseMsg(frame);
        Assert.Equal(new long[] { 42 }, received);

        // Server to client over the socket: two frames in one write, one split in two writes.
        byte[] Frame(long time)
        {
            byte[] payload = new S2C_Ping { Time = time }.ToByteArray();
            return BitConverter.GetBytes(payload.Length).Concat(BitConverter.GetBytes((short)E_MSG_ID.MsgIdPing)).Concat(payload).ToArray();
        }
        stream.Write(Frame(1).Concat(Frame(2)).ToArray());
        byte[] third = Frame(3);
        // The split falls inside the length field, so the reader must keep a partial header until
        // the rest comes 50 ms later.
        stream.Write(third, 0, 3);
        stream.Flush();
        Thread.Sleep(50);
        stream.Write(third, 3, third.Length - 3);
        RunFramesUntil(() => received.Count == 4);
        // 42 came from the direct parse; 1, 2 and 3 came over the socket in the order written.
        Assert.Equal(new long[] { 42, 1, 2, 3 }, received);

        // Connected again after Exit, a message still reaches its handler once.
        network.Exit();
        network.ConnectToServer("127.0.0.1", port);
        using TcpClient again = listener.AcceptTcpClient();
        frames = 0;
        RunFramesUntil(() => network.isTcpConnected && frames++ > 2);
        network.TestParseMsg(frame);
        // Exactly one more 42 shows that reconnecting did not register the handler twice.
        Assert.Equal(new long[] { 42, 1, 2, 3, 42 }, received);
        network.MsgHandleEvent_Ping = null;
        network.Exit();
        listener.Stop();
    }

    [Fact]
    public void ShortOrMisSizedFrameIsRefused()
    {
        var process = new MsgProcess();
        // Five bytes are shorter than the 6-byte header.
        Assert.Throws<ArgumentException>(() => process.ReadMsg(new byte[5]));
        Assert.Throws<ArgumentException>(() => process.ReadMsg(null));
        // The header claims 15 payload bytes but only 14 follow.
        byte[] longer = BitConverter.GetBytes(15).Concat(BitConverter.GetBytes((short)1)).Concat(new byte[14]).ToArray();
        Assert.Throws<ArgumentException>(() => process.ReadMsg(longer));
        // A length of -1 is refused even though the header itself is complete.
        byte[] negative = BitConverter.GetBytes(-1).Concat(BitConverter.GetBytes((short)1)).ToArray();
        Assert.Throws<ArgumentException>(() => process.ReadMsg(negative));
    }
}
