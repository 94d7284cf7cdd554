using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One entry of the troop lists of S2C_GetPlayerTroopInfosResp. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_PlayerTroopInfo")]
    public class S2C_PlayerTroopInfo : IExtensible
    {
        public S2C_PlayerTroopInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
