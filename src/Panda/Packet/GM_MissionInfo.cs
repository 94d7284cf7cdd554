using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One entry of the lists of S2C_GetMissionInfosResp. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_MissionInfo")]
    public class GM_MissionInfo : IExtensible
    {
        public GM_MissionInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
