/*
 * Returns a miracle's refreshable troop groups and heroes with the same field layout as
 * S2C_GetFortInfoResp: troopGroups as field 1 and heros as field 2. Both are readonly lists
 * created with the object, so missing fields leave them empty and the deserializer appends into
 * them.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetMiracleInfoResp")]
  public class S2C_GetMiracleInfoResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<GM_CanRefreshTroopGroup> _troopGroups = new List<GM_CanRefreshTroopGroup>();
    private readonly global::System.Collections.Generic.List<GM_CommonHero> _heros = new global::System.Collections.Generic.List<GM_CommonHero>();
    public S2C_GetMiracleInfoResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"troopGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CanRefreshTroopGroup> troopGroups
    {
      get { return _troopGroups; }
    }

    /// <summary>
    /// Entries are GM_CommonHero messages, each length-delimited under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CommonHero> heros
    {
      get { return _heros; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
