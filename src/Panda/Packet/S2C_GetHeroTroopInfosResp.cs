/*
 * Returns one hero's troops plus the hero's fight power, level, name and phase. Only fightPower is
 * required; heroLv, name and phase are optional and read as zero or an empty string when missing.
 * troopInfos takes field 1 although its property is declared after the constructor, and the
 * deserializer appends each entry into the readonly list.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetHeroTroopInfosResp")]
  public class S2C_GetHeroTroopInfosResp : global::ProtoBuf.IExtensible
  {
    private uint _fightPower;
    private uint _heroLv;
    /// <summary>
    /// Starts empty rather than null, so a response without field 4 still reads as an empty name.
    /// </summary>
    private string _name = string.Empty;
    private uint _phase = default(uint);
    private global::ProtoBuf.IExtension extensionObject;

    private readonly global::System.Collections.Generic.List<GM_CommonTroop> _troopInfos = new global::System.Collections.Generic.List<GM_CommonTroop>();
    public S2C_GetHeroTroopInfosResp() {}
    [global::ProtoBuf.ProtoMember(1, Name=@"troopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CommonTroop> troopInfos
    {
      get { return _troopInfos; }
    }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint fightPower
    {
      get { return _fightPower; }
      set { _fightPower = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"heroLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint heroLv
    {
      get { return _heroLv; }
      set { _heroLv = value; }
    }

    /// <summary>
    /// A name equal to the empty string matches the default and is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    /// Same omission rule as heroLv: a phase of 0 is skipped on write and read back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint phase
    {
      get { return _phase; }
      set { _phase = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
