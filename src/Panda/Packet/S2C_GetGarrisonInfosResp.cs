/*
 * Returns garrison data as three required scalars (orderFlag, hp, cdTime) followed by repeated
 * player and alliance garrison entries. Field numbers, not declaration order, set the wire order,
 * so cdTime is written third even though its backing field is declared last. Both lists are
 * readonly and filled in place by the deserializer.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetGarrisonInfosResp")]
  public class S2C_GetGarrisonInfosResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required varint, so it is written even when zero.
    /// </summary>
    private uint _orderFlag;
    private uint _hp;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<S2C_GarrisonInfo> _garrisonInfos = new global::System.Collections.Generic.List<S2C_GarrisonInfo>();
    private readonly global::System.Collections.Generic.List<S2C_AllianceGarrisonInfo> _allianceGarrisonInfos = new global::System.Collections.Generic.List<S2C_AllianceGarrisonInfo>();
    private int _cdTime;
    public S2C_GetGarrisonInfosResp() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint orderFlag
    {
      get { return _orderFlag; }
      set { _orderFlag = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp
    {
      get { return _hp; }
      set { _hp = value; }
    }

    /// <summary>
    /// Signed, unlike hp and orderFlag; a negative cdTime is allowed by the type and costs ten
    /// bytes as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cdTime
    {
      get { return _cdTime; }
      set { _cdTime = value; }
    }

    /// <summary>
    /// Repeated message fields 4 and 5 may be empty; an empty list is simply omitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"garrisonInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_GarrisonInfo> garrisonInfos
    {
      get { return _garrisonInfos; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"allianceGarrisonInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_AllianceGarrisonInfo> allianceGarrisonInfos
    {
      get { return _allianceGarrisonInfos; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
