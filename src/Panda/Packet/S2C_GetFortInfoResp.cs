/*
 * Returns a fort's refreshable troop groups (field 1) and heroes (field 2) as two repeated message
 * lists. Both lists exist from construction, so a response with neither field still yields two
 * empty lists rather than nulls.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  //要塞信息应答
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetFortInfoResp")]
  public class S2C_GetFortInfoResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<GM_CanRefreshTroopGroup> _troopGroups = new List<GM_CanRefreshTroopGroup>();
    private readonly global::System.Collections.Generic.List<GM_CommonHero> _heros = new global::System.Collections.Generic.List<GM_CommonHero>();
    public S2C_GetFortInfoResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"troopGroups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CanRefreshTroopGroup> troopGroups
    {
      get { return _troopGroups; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"heros", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_CommonHero> heros
    {
      get { return _heros; }
    }

    /// <summary>
    /// Lazily creates the store protobuf-net uses for fields this contract does not declare, so
    /// they survive a read and re-write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
