/*
 * Reports a hero's level as two required unsigned varints, dbid and level. It has the same tags
 * and types as S2C_HeroExperienceUpdate, and the contract name is not written to the wire, so the
 * encoded bytes of the two messages cannot be told apart without outside context.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_HeroLevelUpdate")]
  public class S2C_HeroLevelUpdate : global::ProtoBuf.IExtensible
  {
    private uint _dbid;
    private uint _level;
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_HeroLevelUpdate() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dbid
    {
      get { return _dbid; }
      set { _dbid = value; }
    }

    /// <summary>
    /// Values up to 127 fit in a single varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
