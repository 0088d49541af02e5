using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// TCP connection to the game server at AppConst.SocketAddress:AppConst.SocketPort, opened when
    /// the manager is added. Each packet is a 4-byte big-endian length of command + body, a 4-byte
    /// big-endian command number, then the body. A reader thread queues whole packets; Update hands
    /// each to the facade as DispatchMessage with a KeyValuePair&lt;int, ByteBuffer&gt; body.
    /// A failed connect or a lost connection is logged with its DisType; the game goes on.
    /// </summary>
    public class NetworkManager : Manager
    {
        public const string DispatchMessage = "DispatchMessage";

        private TcpClient client;
        private NetworkStream stream;
        private volatile string lost;
        private ConcurrentQueue<KeyValuePair<int, byte[]>> packets = new ConcurrentQueue<KeyValuePair<int, byte[]>>();

        void Awake()
        {
            client = new TcpClient();
            try
            {
                client.Connect(AppConst.SocketAddress, AppConst.SocketPort);
            }
            catch (SocketException e)
            {
                Debug.LogError("[NetworkManager] " + DisType.Exception + ": connect to " + AppConst.SocketAddress + ":" + AppConst.SocketPort + " failed, " + e.Message);
                return;
            }
            stream = client.GetStream();
            new Thread(Receive) { IsBackground = true }.Start();
        }

        void Update()
        {
            KeyValuePair<int, byte[]> packet;
            while (packets.TryDequeue(out packet))
            {
                AppFacade.Instance.SendMessageCommand(DispatchMessage, new KeyValuePair<int, ByteBuffer>(packet.Key, new ByteBuffer(packet.Value)));
            }
            if (lost != null)
            {
                Debug.LogError("[NetworkManager] " + lost);
                lost = null;
            }
        }

        public void SendCMessage(Proto.CMD cmd, byte[] data)
        {
            Send((int)cmd, data);
        }

        public void SendLuaMsg(int cmd, LuaByteBuffer buf)
        {
            Send(cmd, buf.buffer);
        }

        void Send(int cmd, byte[] body)
        {
            NetworkStream s = stream;
            if (s == null)
            {
                Debug.LogError("[NetworkManager] " + DisType.Disconnect + ": not connected, command " + cmd + " not sent");
                return;
            }
            byte[] packet = new byte[8 + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(packet, 4 + body.Length);
            BinaryPrimitives.WriteInt32BigEndian(packet.AsSpan(4), cmd);
            body.CopyTo(packet, 8);
            try
            {
                s.Write(packet, 0, packet.Length);
            }
            catch (IOException e)
            {
                Debug.LogError("[NetworkManager] " + DisType.Exception + ": send failed, " + e.Message);
            }
        }

        /// <summary>
        /// Reader thread: blocks until a whole packet is in, however the bytes arrive. A lost
        /// connection is logged by the next Update, on the main thread.
        /// </summary>
        void Receive()
        {
            byte[] header = new byte[8];
            try
            {
                while (ReadFull(stream, header))
                {
                    byte[] body = new byte[BinaryPrimitives.ReadInt32BigEndian(header) - 4];
                    if (!ReadFull(stream, body)) break;
                    packets.Enqueue(new KeyValuePair<int, byte[]>(BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(4)), body));
                }
                lost = DisType.Disconnect + ": connection closed by the server";
            }
            catch (Exception e)
            {
                lost = DisType.Exception + ": connection lost, " + e.Message;
            }
            stream = null;
            client.Close();
        }

        static bool ReadFull(Stream s, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                n = s.Read(buffer, read, buffer.Length - read);
                if (n == 0) return false;
            }
            return true;
        }
    }
}
