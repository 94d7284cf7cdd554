/*
 * Reports a hero's new experience as two required unsigned varints: the hero's dbid and its exp
 * value. Both are written even when zero, so a reader always receives both fields.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_HeroExperienceUpdate")]
  public class S2C_HeroExperienceUpdate : global::ProtoBuf.IExtensible
  {
    private uint _dbid;
    private uint _exp;
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_HeroExperienceUpdate() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dbid
    {
      get { return _dbid; }
      set { _dbid = value; }
    }

    /// <summary>
    /// An exp of 300 encodes as the two varint bytes 0xAC 0x02 after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
