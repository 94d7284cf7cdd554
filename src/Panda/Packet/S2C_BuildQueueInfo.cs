using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One build queue of S2C_GetBuildingInfosResp and of the queue updates: the BuildingType it
    /// upgrades and the second it frees (0 when idle).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_BuildQueueInfo")]
    public class S2C_BuildQueueInfo : IExtensible
    {
        public S2C_BuildQueueInfo() {}
        
        private uint _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _time;
        [ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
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
