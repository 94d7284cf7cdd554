using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Generic holder of two unsigned values, as in S2C_GetHeroItemCdsResp.cds. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_TwoUIntValue")]
    public class GM_TwoUIntValue : IExtensible
    {
        public GM_TwoUIntValue() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
