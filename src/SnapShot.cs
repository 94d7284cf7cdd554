using System.Buffers.Binary;
using System.IO;

/// <summary>
/// The battle snapshot buffer: numbers written and read in order, big-endian as on the network.
/// </summary>
public class SnapShot
{
    private readonly MemoryStream stream;
    private readonly byte[] word = new byte[4];

    /// <summary>
    /// An empty snapshot to write.
    /// </summary>
    public SnapShot()
    {
        stream = new MemoryStream();
    }

    /// <summary>
    /// A snapshot of Data to read from its start.
    /// </summary>
    public SnapShot(byte[] Data)
    {
        stream = new MemoryStream(Data ?? new byte[0], false);
    }

    /// <summary>
    /// True while bytes are left to read.
    /// </summary>
    public bool HasData
    {
        get { return stream.Position < stream.Length; }
    }

    public byte[] ToArray()
    {
        return stream.ToArray();
    }

    public void WriteByte(byte Value)
    {
        stream.WriteByte(Value);
    }

    public void WriteInt(int Value)
    {
        BinaryPrimitives.WriteInt32BigEndian(word, Value);
        stream.Write(word, 0, 4);
    }

    public void WriteUInt(uint Value)
    {
        WriteInt((int)Value);
    }

    public byte ReadByte()
    {
        int Value = stream.ReadByte();
        if (Value < 0)
        {
            throw new EndOfStreamException();
        }
        return (byte)Value;
    }

    public int ReadInt()
    {
        if (stream.Read(word, 0, 4) < 4)
        {
            throw new EndOfStreamException();
        }
        return BinaryPrimitives.ReadInt32BigEndian(word);
    }

    public uint ReadUInt()
    {
        return (uint)ReadInt();
    }
}
