/*
 * Carries a page of element messages: count and begin are required unsigned values, and messages
 * holds the ElementMessage entries for that response. The list is created once and exposed without
 * a setter, so the deserializer appends each field-3 entry into it and callers read or add to the
 * same instance.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetElementMessagesResp")]
  public class S2C_GetElementMessagesResp : global::ProtoBuf.IExtensible
  {
    private uint _count;
    private uint _begin;
    private readonly global::System.Collections.Generic.List<ElementMessage> _messages = new global::System.Collections.Generic.List<ElementMessage>();
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_GetElementMessagesResp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint count
    {
      get { return _count; }
      set { _count = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint begin
    {
      get { return _begin; }
      set { _begin = value; }
    }

    /// <summary>
    /// Not required, so an empty list writes nothing; each entry is a separate length-delimited
    /// field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Panda.Packet.ElementMessage> messages
    {
      get { return _messages; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
