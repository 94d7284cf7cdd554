/*
 * Returns a monster's troops as a single repeated list of GM_CommonTroop under field 1, the same
 * troop type used by the field mine and hero troop responses. The readonly list is empty until the
 * deserializer appends entries to it.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  //怪物应答
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetMonsterInfoResp")]
  public class S2C_GetMonsterInfoResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<GM_CommonTroop> _troops = new global::System.Collections.Generic.List<GM_CommonTroop>();
    public S2C_GetMonsterInfoResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CommonTroop> troops
    {
      get { return _troops; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
