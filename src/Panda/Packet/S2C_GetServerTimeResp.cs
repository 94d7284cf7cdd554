/*
 * Returns a server time reading as two required unsigned varints, flag and value; the contract
 * gives no meaning to flag, and value holds whatever number the server sent.
 */
using System;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetServerTimeResp")]
  public class S2C_GetServerTimeResp : global::ProtoBuf.IExtensible
  {
    private uint _flag;
    private uint _value;
    private global::ProtoBuf.IExtension extensionObject;
    public S2C_GetServerTimeResp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flag
    {
      get { return _flag; }
      set { _flag = value; }
    }

    /// <summary>
    /// Unsigned 32-bit, so values range from 0 to 4294967295 and are never negative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint value
    {
      get { return _value; }
      set { _value = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
