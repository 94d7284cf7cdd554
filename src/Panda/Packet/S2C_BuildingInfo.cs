/*
 * Holds one building's state as decoded by protobuf-net. type and level are required unsigned
 * varints, and time is a required signed one. Each is matched by its member number.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One building of S2C_GetBuildingInfosResp.buildingInfos and of S2C_BuildingInfoUpdate: its
    /// BuildingType, its level and the second its upgrade ends (0 when none runs).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_BuildingInfo")]
    public class S2C_BuildingInfo : IExtensible
    {
        public S2C_BuildingInfo() {}
        
        /// <summary>
        /// type holds a BuildingType as a plain uint, so numbers the enum does not name still
        /// decode.
        /// </summary>
        private uint _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _level;
        [ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The 0 that marks no running upgrade is still sent, since the member is required. Being
        /// signed, time holds seconds only up to 2147483647.
        /// </summary>
        private int _time;
        [ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
