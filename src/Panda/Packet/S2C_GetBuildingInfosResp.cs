/*
 * Defines a protobuf-net message made of three required nested S2C_BuildQueueInfo messages (fields
 * 1 to 3) followed by a repeated list of S2C_BuildingInfo entries (field 4). The three queue
 * properties have setters and start as null, while the list is readonly, starts empty and is never
 * null. An extension object keeps unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_GetBuildingInfosResp")]
    public class S2C_GetBuildingInfosResp : IExtensible
    {
        public S2C_GetBuildingInfosResp() {}
        
        private S2C_BuildQueueInfo _freeBuildQueueInfo;
        /// <summary>
        /// The three queue properties share one type and differ only by field number, so swapping
        /// the numbers on these attributes would silently swap the queues on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "freeBuildQueueInfo", DataFormat = DataFormat.Default)]
        public S2C_BuildQueueInfo freeBuildQueueInfo {
            get { return _freeBuildQueueInfo; }
            set { _freeBuildQueueInfo = value; }
        }
        private S2C_BuildQueueInfo _freeBuildQueueInfo2;
        [ProtoMember(2, IsRequired = true, Name = "freeBuildQueueInfo2", DataFormat = DataFormat.Default)]
        public S2C_BuildQueueInfo freeBuildQueueInfo2 {
            get { return _freeBuildQueueInfo2; }
            set { _freeBuildQueueInfo2 = value; }
        }
        private S2C_BuildQueueInfo _vipBuildQueueInfo;
        [ProtoMember(3, IsRequired = true, Name = "vipBuildQueueInfo", DataFormat = DataFormat.Default)]
        public S2C_BuildQueueInfo vipBuildQueueInfo {
            get { return _vipBuildQueueInfo; }
            set { _vipBuildQueueInfo = value; }
        }
        private readonly List<S2C_BuildingInfo> _buildingInfos = new List<S2C_BuildingInfo>();
        /// <summary>
        /// Each building entry is written under key (4 &lt;&lt; 3) | 2 = 34. An empty list writes
        /// nothing for field 4.
        /// </summary>
        [ProtoMember(4, Name = "buildingInfos",DataFormat = DataFormat.Default)]
        public List<S2C_BuildingInfo> buildingInfos
        {
            get { return _buildingInfos; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
