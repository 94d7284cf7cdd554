using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One building of S2C_GetBuildingInfosResp.buildingInfos. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_BuildingInfo")]
    public class S2C_BuildingInfo : IExtensible
    {
        public S2C_BuildingInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
