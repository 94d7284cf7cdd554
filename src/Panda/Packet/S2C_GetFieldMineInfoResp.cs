/*
 * Returns the troops of a field mine together with an optional hero level and phase. Troops arrive
 * as repeated field 1 and are appended into the readonly list, while both hero values are optional
 * varints that fall back to zero when absent.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  //野矿详情应答
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetFieldMineInfoResp")]
  public class S2C_GetFieldMineInfoResp : global::ProtoBuf.IExtensible
  {
    private uint _heroLevel = default(uint);
    private uint _heroPhase = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    private readonly global::System.Collections.Generic.List<GM_CommonTroop> _troops = new global::System.Collections.Generic.List<GM_CommonTroop>();

    public S2C_GetFieldMineInfoResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CommonTroop> troops
    {
      get { return _troops; }
    }

    /// <summary>
    /// With IsRequired false and a default of zero, a heroLevel of 0 is not written, so a reader
    /// cannot tell zero from an absent value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint heroLevel
    {
      get { return _heroLevel; }
      set { _heroLevel = value; }
    }
    
    /// <summary>
    /// Same rule as heroLevel; the order of the two attributes here has no effect on encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroPhase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint heroPhase
    {
      get { return _heroPhase; }
      set { _heroPhase = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
