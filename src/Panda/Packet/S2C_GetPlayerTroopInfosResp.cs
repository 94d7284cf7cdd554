/*
 * Returns the player's troops split into four lists by state: normal, injured, healing and healed,
 * under field numbers 1 to 4. All share the S2C_PlayerTroopInfo element type, so an entry's list
 * is decided only by its tag. Each list is readonly and starts empty, and a response that omits a
 * state leaves that list empty.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetPlayerTroopInfosResp")]
  public class S2C_GetPlayerTroopInfosResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Getter-only list properties make protobuf-net add decoded entries to these instances, so
    /// merging into the same object again appends to what a cached reference already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S2C_PlayerTroopInfo> _normalTroopInfos = new global::System.Collections.Generic.List<S2C_PlayerTroopInfo>();
    private readonly global::System.Collections.Generic.List<S2C_PlayerTroopInfo> _injuredTroopInfos = new global::System.Collections.Generic.List<S2C_PlayerTroopInfo>();
    private readonly global::System.Collections.Generic.List<S2C_PlayerTroopInfo> _healingTroopInfos = new global::System.Collections.Generic.List<S2C_PlayerTroopInfo>();
    private readonly global::System.Collections.Generic.List<S2C_PlayerTroopInfo> _healedTroopInfos = new global::System.Collections.Generic.List<S2C_PlayerTroopInfo>();
    public S2C_GetPlayerTroopInfosResp() {}
  
    [global::ProtoBuf.ProtoMember(1, Name=@"normalTroopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_PlayerTroopInfo> normalTroopInfos
    {
      get { return _normalTroopInfos; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"injuredTroopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_PlayerTroopInfo> injuredTroopInfos
    {
      get { return _injuredTroopInfos; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"healingTroopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_PlayerTroopInfo> healingTroopInfos
    {
      get { return _healingTroopInfos; }
    }

    /// <summary>
    /// Highest tag in the contract; another list would need tag 5 or above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"healedTroopInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<S2C_PlayerTroopInfo> healedTroopInfos
    {
      get { return _healedTroopInfos; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
