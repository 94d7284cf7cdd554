/*
 * Returns a path result as a required numeric id and a required opaque byte array; this contract
 * does not interpret the bytes and leaves that to whoever reads data.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetPathResp")]
  public class S2C_GetPathResp : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private byte[] _data;
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_GetPathResp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Length-delimited; the getter and setter pass the same array reference through without
    /// copying it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
      get { return _data;}
      set { _data = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
