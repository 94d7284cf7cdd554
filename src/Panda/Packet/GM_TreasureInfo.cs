using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One reward of S2C_GetAllianceDominionResp.rewards. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_TreasureInfo")]
    public class GM_TreasureInfo : IExtensible
    {
        public GM_TreasureInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
