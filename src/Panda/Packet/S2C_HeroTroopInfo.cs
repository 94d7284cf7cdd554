using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One entry of S2C_GetHeroInfosResp.troopInfos. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_HeroTroopInfo")]
    public class S2C_HeroTroopInfo : IExtensible
    {
        public S2C_HeroTroopInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
