/*
 * Returns the cooldown list for one hero: heroDbid is a required varint naming the hero, and cds
 * is a repeated list of GM_TwoUIntValue pairs. The list is appended into during deserialization
 * and stays empty when no field 2 is present.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetHeroItemCdsResp")]
  public class S2C_GetHeroItemCdsResp : global::ProtoBuf.IExtensible
  {
    private uint _heroDbid;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<GM_TwoUIntValue> _cds = new global::System.Collections.Generic.List<GM_TwoUIntValue>();
    public S2C_GetHeroItemCdsResp() {}

    /// <summary>
    /// Written even when zero because it is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroDbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint heroDbid
    {
      get { return _heroDbid; }
      set { _heroDbid = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"cds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_TwoUIntValue> cds
    {
      get { return _cds; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
