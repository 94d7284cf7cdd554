/*
 * Returns the VIP levels whose gift has been bought, as a repeated list of unsigned varints under
 * tag 1. Without packing, each level is written with its own tag, so levels 1, 3 and 5 produce
 * three separate field-1 entries, appended in order to the readonly list.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetVipGiftInfoResp")]
  public class S2C_GetVipGiftInfoResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<uint> _vipGiftBoughtLevels = new global::System.Collections.Generic.List<uint>();
    public S2C_GetVipGiftInfoResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"vipGiftBoughtLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> vipGiftBoughtLevels
    {
      get { return _vipGiftBoughtLevels; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
