using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One build queue of S2C_GetBuildingInfosResp. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_BuildQueueInfo")]
    public class S2C_BuildQueueInfo : IExtensible
    {
        public S2C_BuildQueueInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
