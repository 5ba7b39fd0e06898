// Replacement for the MonoNet socket plug-in: real TCP and UDP (System.Net.Sockets). TCP is cut
// into whole frames (4-byte little-endian payload length, 2-byte id, payload), one receive event
// per frame; each UDP datagram is one frame. Events fire on the socket's own threads. A failed
// connect or a dropped connection raises OnException with the cause, a Send while not connected
// with a null e. The UDP channel is one per process: the instance that binds it receives, any
// instance may send on it (the game binds on one instance and sends on another).
using System;
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MonoNet
{
    public class MobileNetSocket
    {
        public delegate void OnUdpReceivedFinishedDel(byte[] buffer);

        private EventHandler onConnect;
        private bool connectPending;
        // A connect that completes before anyone subscribes (callers connect first, then
        // subscribe) is announced to the first subscriber.
        public event EventHandler OnConnect
        {
            add
            {
                bool announce;
                lock (sync) { onConnect += value; announce = connectPending; connectPending = false; }
                if (announce) value(this, EventArgs.Empty);
            }
            remove { lock (sync) { onConnect -= value; } }
        }
        public event EventHandler OnSendFinished;
        public event EventHandler OnReceivedFinshed;
        public event EventHandler OnException;
        public event OnUdpReceivedFinishedDel OnUdpReceivedFinished;

        private const int HeaderLength = 6;
        private readonly object sync = new object();
        private TcpClient tcp;
        private NetworkStream stream;
        private byte[] bufferData;

        private static readonly object udpSync = new object();
        private static UdpClient udp;
        private static IPEndPoint udpRemote;

        public void Connect(string ip, string port)
        {
            TcpClient client = new TcpClient();
            lock (sync)
            {
                Drop();
                tcp = client;
            }
            new Thread(() => Run(client, ip, int.Parse(port))) { IsBackground = true, Name = "MobileNetSocket TCP" }.Start();
        }

        private void Run(TcpClient client, string ip, int port)
        {
            NetworkStream s;
            try
            {
                client.Connect(ip, port);
                s = client.GetStream();
                lock (sync)
                {
                    if (tcp != client) { client.Close(); return; }
                    stream = s;
                }
            }
            catch (Exception ex)
            {
                Fail(client, ex);
                return;
            }
            EventHandler connected;
            lock (sync) { connected = onConnect; connectPending = connected == null; }
            connected?.Invoke(this, EventArgs.Empty);
            try
            {
                byte[] header = new byte[HeaderLength];
                while (true)
                {
                    if (!ReadFull(s, header, 0, HeaderLength))
                        throw new SocketException((int)SocketError.ConnectionReset);
                    int length = BinaryPrimitives.ReadInt32LittleEndian(header);
                    if (length < 0)
                        throw new InvalidOperationException("bad frame length " + length);
                    byte[] frame = new byte[HeaderLength + length];
                    Buffer.BlockCopy(header, 0, frame, 0, HeaderLength);
                    if (!ReadFull(s, frame, HeaderLength, length))
                        throw new SocketException((int)SocketError.ConnectionReset);
                    bufferData = frame;
                    OnReceivedFinshed?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Fail(client, ex);
            }
        }

        private static bool ReadFull(NetworkStream s, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = s.Read(buffer, offset, count);
                if (n <= 0) return false;
                offset += n;
                count -= n;
            }
            return true;
        }

        // Raises OnException only for the current connection, not for one closed by Close or a newer Connect.
        private void Fail(TcpClient client, Exception ex)
        {
            lock (sync)
            {
                if (tcp != client) return;
                Drop();
            }
            OnException?.Invoke(this, new NetExceptionEventArgs(ex));
        }

        private void Drop()
        {
            if (tcp != null) tcp.Close();
            tcp = null;
            stream = null;
        }

        /// <summary>The frame (header and payload) of the current receive event.</summary>
        public byte[] GetBufferData()
        {
            return bufferData;
        }

        public void Send(byte[] data)
        {
            TcpClient client;
            NetworkStream s;
            lock (sync)
            {
                client = tcp;
                s = stream;
            }
            if (s == null)
            {
                OnException?.Invoke(this, null);
                return;
            }
            try
            {
                lock (s) s.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                Fail(client, ex);
                return;
            }
            OnSendFinished?.Invoke(this, EventArgs.Empty);
        }

        public void Close()
        {
            lock (sync) Drop();
        }

        public void UdpConnect(string ip, string port, string bindPort)
        {
            UdpClient client;
            lock (udpSync)
            {
                CloseUDP();
                try
                {
                    client = new UdpClient(new IPEndPoint(IPAddress.Any, int.Parse(bindPort)));
                }
                catch (SocketException ex)
                {
                    UnityEngine.Debug.LogError("UDP bind on port " + bindPort + " failed: " + ex.Message);
                    return;
                }
                udp = client;
                udpRemote = new IPEndPoint(IPAddress.Parse(ip), int.Parse(port));
            }
            new Thread(() => UdpRun(client)) { IsBackground = true, Name = "MobileNetSocket UDP" }.Start();
        }

        private void UdpRun(UdpClient client)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] datagram;
                try
                {
                    datagram = client.Receive(ref from);
                }
                catch (SocketException ex) when (ex.SocketErrorCode == SocketError.ConnectionReset)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                if (Volatile.Read(ref udp) != client) return;
                OnUdpReceivedFinished?.Invoke(datagram);
            }
        }

        public void UdpSend(byte[] data)
        {
            lock (udpSync)
            {
                if (udp == null)
                {
                    UnityEngine.Debug.LogWarning("UdpSend before UdpConnect: datagram dropped");
                    return;
                }
                udp.Send(data, data.Length, udpRemote);
            }
        }

        public void CloseUDP()
        {
            lock (udpSync)
            {
                UdpClient old = udp;
                udp = null;
                old?.Close();
            }
        }
    }

    public class NetExceptionEventArgs : EventArgs
    {
        public readonly Exception Exception;

        public NetExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public override string ToString()
        {
            return Exception.GetType().Name + ": " + Exception.Message;
        }
    }
}
