// Stand-in for the game's server (its game logic is not rebuilt): on 127.0.0.1 it reads each packet
// (4-byte big-endian length of command + body, 4-byte big-endian command, body), logs it and answers
// with a packet of the same command and body.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public static class Program
{
    public const int DefaultPort = 9700;

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("GameServer listening on " + listener.LocalEndpoint);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        EndPoint peer = client.Client.RemoteEndPoint;
        Console.WriteLine("client " + peer + " connected");
        using (client)
        {
            Stream stream = client.GetStream();
            byte[] header = new byte[4];
            try
            {
                while (ReadFull(stream, header, 4))
                {
                    int length = BinaryPrimitives.ReadInt32BigEndian(header);
                    byte[] packet = new byte[length];
                    if (length < 4 || !ReadFull(stream, packet, length)) break;
                    Console.WriteLine("client " + peer + ": command " + BinaryPrimitives.ReadInt32BigEndian(packet) + ", " + (length - 4) + " bytes");
                    stream.Write(header, 0, 4);
                    stream.Write(packet, 0, length);
                }
            }
            catch (IOException e)
            {
                Console.WriteLine("client " + peer + ": " + e.Message);
            }
        }
        Console.WriteLine("client " + peer + " gone");
    }

    static bool ReadFull(Stream stream, byte[] buffer, int count)
    {
        for (int read = 0, n; read < count; read += n)
        {
            n = stream.Read(buffer, read, count - read);
            if (n == 0) return false;
        }
        return true;
    }
}
