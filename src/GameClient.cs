using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;

/// <summary>
/// One TCP connection to a game server. Each packet travels as a frame, in network byte order
/// (big-endian):
///     4 bytes  length of the body
///     2 bytes  NetPacketType
///     n bytes  body, the packet serialised by protobuf-net
/// A thread reads the stream, cuts whole frames from it and queues them on NetPacketHandler.
/// </summary>
public class GameClient
{
    public const int HeaderSize = 6;

    private TcpClient tcp;
    private NetworkStream stream;
    private readonly object sendLock = new object();
    private byte[] pending = new byte[0];

    public bool IsConnected
    {
        get { return tcp != null && tcp.Connected; }
    }

    /// <summary>
    /// Connects and starts reading; false, with a warning logged, where the server cannot be
    /// reached.
    /// </summary>
    public bool Connect(string Host, int Port)
    {
        try
        {
            tcp = new TcpClient();
            tcp.NoDelay = true;
            tcp.Connect(Host, Port);
        }
        catch (SocketException e)
        {
            LogUtility.Warning(string.Format("Cannot connect to {0}:{1}: {2}", Host, Port, e.Message));
            tcp = null;
            return false;
        }
        stream = tcp.GetStream();
        Thread Reader = new Thread(Receive);
        Reader.IsBackground = true;
        Reader.Start();
        return true;
    }

    public void Close()
    {
        TcpClient Connection = tcp;
        tcp = null;
        if (Connection != null)
        {
            Connection.Close();
        }
    }

    public void SendPacket(NetPacketType Type, object Packet)
    {
        byte[] Frame = MakeFrame(Type, Packet);
        lock (sendLock)
        {
            stream.Write(Frame, 0, Frame.Length);
        }
    }

    /// <summary>
    /// The frame of a packet, as laid out above.
    /// </summary>
    public static byte[] MakeFrame(NetPacketType Type, object Packet)
    {
        MemoryStream Body = new MemoryStream();
        Serializer.NonGeneric.Serialize(Body, Packet);
        int Length = (int)Body.Length;
        byte[] Frame = new byte[HeaderSize + Length];
        Frame[0] = (byte)(Length >> 24);
        Frame[1] = (byte)(Length >> 16);
        Frame[2] = (byte)(Length >> 8);
        Frame[3] = (byte)Length;
        Frame[4] = (byte)((ushort)Type >> 8);
        Frame[5] = (byte)Type;
        Array.Copy(Body.GetBuffer(), 0, Frame, HeaderSize, Length);
        return Frame;
    }

    public static T DeserializePacket<T>(NetPacket Packet)
    {
        using (MemoryStream Body = new MemoryStream(Packet.Body))
        {
            return Serializer.Deserialize<T>(Body);
        }
    }

    private void Receive()
    {
        byte[] Buffer = new byte[8192];
        try
        {
            int Count;
            while ((Count = stream.Read(Buffer, 0, Buffer.Length)) > 0)
            {
                CutFrames(Buffer, Count);
            }
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        if (tcp != null)
        {
            LogUtility.Warning("The server closed the connection");
        }
    }

    /// <summary>
    /// Adds what was read to the bytes kept from before, queues every whole frame and keeps the
    /// rest for the next read.
    /// </summary>
    private void CutFrames(byte[] Buffer, int Count)
    {
        byte[] Data = new byte[pending.Length + Count];
        Array.Copy(pending, Data, pending.Length);
        Array.Copy(Buffer, 0, Data, pending.Length, Count);
        int Offset = 0;
        while (Data.Length - Offset >= HeaderSize)
        {
            int Length = (Data[Offset] << 24) | (Data[Offset + 1] << 16) | (Data[Offset + 2] << 8) | Data[Offset + 3];
            if (Data.Length - Offset - HeaderSize < Length)
            {
                break;
            }
            NetPacketType Type = (NetPacketType)((Data[Offset + 4] << 8) | Data[Offset + 5]);
            byte[] Body = new byte[Length];
            Array.Copy(Data, Offset + HeaderSize, Body, 0, Length);
            NetPacketHandler.Enqueue(new NetPacket(Type, Body));
            Offset += HeaderSize + Length;
        }
        pending = new byte[Data.Length - Offset];
        Array.Copy(Data, Offset, pending, 0, pending.Length);
    }
}
