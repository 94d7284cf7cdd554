/// <summary>
/// One packet as it came off the wire: its type and its protobuf-net body, not yet read.
/// </summary>
public class NetPacket
{
    public NetPacketType Type;
    public byte[] Body;

    public NetPacket(NetPacketType PacketType, byte[] PacketBody)
    {
        Type = PacketType;
        Body = PacketBody;
    }
}
