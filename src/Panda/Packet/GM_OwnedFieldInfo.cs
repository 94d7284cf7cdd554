using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One field of S2C_GetOwnedFieldMineResp.fields. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_OwnedFieldInfo")]
    public class GM_OwnedFieldInfo : IExtensible
    {
        public GM_OwnedFieldInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
