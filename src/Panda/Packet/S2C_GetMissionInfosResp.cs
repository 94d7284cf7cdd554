/*
 * Returns mission state as five parallel repeated lists of GM_MissionInfo, numbered 1 to 5: times,
 * stars, total times, chest states and bought times. All five share the same element type, so only
 * the field number tells which list an entry belongs to; renumbering a ProtoMember would route
 * data into the wrong list. Each list is readonly, created empty and filled in place.
 */
using System;
using System.Collections.Generic;
namespace Panda.Packet
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetMissionInfosResp")]
  public class S2C_GetMissionInfosResp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly means the getter never returns null and deserialization adds to this instance
    /// instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GM_MissionInfo> _timesInfos = new global::System.Collections.Generic.List<GM_MissionInfo>();
    private readonly global::System.Collections.Generic.List<GM_MissionInfo> _starsInfos = new global::System.Collections.Generic.List<GM_MissionInfo>();
    private readonly global::System.Collections.Generic.List<GM_MissionInfo> _totalTimesInfos = new global::System.Collections.Generic.List<GM_MissionInfo>();
    private readonly global::System.Collections.Generic.List<GM_MissionInfo> _chestsStateInfos = new global::System.Collections.Generic.List<GM_MissionInfo>();
    private readonly global::System.Collections.Generic.List<GM_MissionInfo> _buyTimesInfos = new global::System.Collections.Generic.List<GM_MissionInfo>();
    public S2C_GetMissionInfosResp() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"timesInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_MissionInfo> timesInfos
    {
      get { return _timesInfos; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"starsInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_MissionInfo> starsInfos
    {
      get { return _starsInfos; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"totalTimesInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_MissionInfo> totalTimesInfos
    {
      get { return _totalTimesInfos; }
    }
  
    /// <summary>
    /// Tags must stay unique across the five lists; reusing 4 elsewhere would merge two lists on
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"chestsStateInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_MissionInfo> chestsStateInfos
    {
      get { return _chestsStateInfos; }
    }
    
    [global::ProtoBuf.ProtoMember(5, Name=@"buyTimesInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GM_MissionInfo> buyTimesInfos
    {
      get { return _buyTimesInfos; }
    }

    /// <summary>
    /// Keeps any field with an undeclared number so it is re-emitted on write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
