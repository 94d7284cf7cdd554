using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One entry of S2C_GetAllianceTechResp.infos. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_AllianceTechInfo")]
    public class GM_AllianceTechInfo : IExtensible
    {
        public GM_AllianceTechInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
