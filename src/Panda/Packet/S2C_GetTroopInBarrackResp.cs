/*
 * Returns the troop held in a barrack as a required troop id, count and speed. The id and count
 * are varints, while speed is a 32-bit float.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetTroopInBarrackResp")]
  public class S2C_GetTroopInBarrackResp : global::ProtoBuf.IExtensible
  {
    private uint _troopId;
    private uint _count;
    private float _speed;
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_GetTroopInBarrackResp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint troopId
    {
      get { return _troopId; }
      set { _troopId = value; }
    }

    /// <summary>
    /// Required, so a zero count is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }

    /// <summary>
    /// FixedSize for a float means four little-endian bytes on the wire, so 0.5 and 1000.25 both
    /// take exactly four bytes plus the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed; }
      set { _speed = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
