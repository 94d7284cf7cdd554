/*
 * Returns the fields the player holds as one repeated list of GM_OwnedFieldInfo under tag 1. The
 * list is created with the object and never replaced, so an absent field leaves it empty and
 * several field-1 entries are appended in wire order.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  //获取自己的野矿应答
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetOwnedFieldMineResp")]
  public class S2C_GetOwnedFieldMineResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<GM_OwnedFieldInfo> _fields = new global::System.Collections.Generic.List<GM_OwnedFieldInfo>();

    public S2C_GetOwnedFieldMineResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"fields", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_OwnedFieldInfo> fields
    {
      get { return _fields; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
