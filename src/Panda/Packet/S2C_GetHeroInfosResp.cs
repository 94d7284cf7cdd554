/*
 * Returns the player's hero records, hero troop records and hero slot placements as three
 * independent repeated lists under field numbers 1 to 3. Nothing in this contract links the lists;
 * slot entries carry their own heroDbid for matching. Each list is readonly and never null, so
 * handlers can iterate without checks.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetHeroInfosResp")]
  public class S2C_GetHeroInfosResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<S2C_PlayerHeroInfo> _heroInfos = new global::System.Collections.Generic.List<S2C_PlayerHeroInfo>();
    private readonly global::System.Collections.Generic.List<S2C_HeroTroopInfo> _troopInfos = new global::System.Collections.Generic.List<S2C_HeroTroopInfo>();
    private readonly global::System.Collections.Generic.List<S2C_HeroSlotInfo> _slotInfos = new global::System.Collections.Generic.List<S2C_HeroSlotInfo>();
    public S2C_GetHeroInfosResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"heroInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_PlayerHeroInfo> heroInfos
    {
      get { return _heroInfos; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"troopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_HeroTroopInfo> troopInfos
    {
      get { return _troopInfos; }
    }

    /// <summary>
    /// Field 3 entries are S2C_HeroSlotInfo messages, each with a required slot and required
    /// position values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"slotInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_HeroSlotInfo> slotInfos
    {
      get { return _slotInfos; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
