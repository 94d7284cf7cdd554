/*
 * Holds one element message as a protobuf-net contract with three required fields: a numeric type,
 * an opaque byte payload and a signed timestamp. Instances are filled by the deserializer, or by
 * callers before serialization, and are carried as the repeated field-3 entries of
 * S2C_GetElementMessagesResp.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ElementMessage")]
  public class ElementMessage : global::ProtoBuf.IExtensible
  {
    private uint _type;
    private byte[] _content;
    /// <summary>
    /// Encoded as a plain varint, so a negative timestamp takes ten bytes on the wire while 300
    /// takes two.
    /// </summary>
    private int _timestamp;
    private global::ProtoBuf.IExtension extensionObject;
    public ElementMessage() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] content
    {
      get { return _content;}
      set { _content = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
