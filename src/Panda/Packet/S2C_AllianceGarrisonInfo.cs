using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One entry of S2C_GetGarrisonInfosResp.allianceGarrisonInfos. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_AllianceGarrisonInfo")]
    public class S2C_AllianceGarrisonInfo : IExtensible
    {
        public S2C_AllianceGarrisonInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
