/*
 * Places one hero in a slot with a heroDbid, a slot number and integer x and z coordinates, and
 * serves as the field-3 entries of S2C_GetHeroInfosResp. All four fields are required, so each is
 * written even when zero.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_HeroSlotInfo")]
  public class S2C_HeroSlotInfo : global::ProtoBuf.IExtensible
  {
    private uint _heroDbid;
    /// <summary>
    /// slot and both positions are signed int, so negative values are accepted; each negative one
    /// costs ten bytes as a plain varint.
    /// </summary>
    private int _slot;
    private int _pos_x;
    private int _pos_z;
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_HeroSlotInfo() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroDbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint heroDbid
    {
      get { return _heroDbid; }
      set { _heroDbid = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int slot
    {
      get { return _slot; }
      set { _slot = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_x
    {
      get { return _pos_x; }
      set { _pos_x = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pos_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pos_z
    {
      get { return _pos_z; }
      set { _pos_z = value; }
    }
  
    /// <summary>
    /// Holds fields beyond tag 4 so they round-trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
