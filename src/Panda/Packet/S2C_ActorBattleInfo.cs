using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One actor of S2C_EnterBattle.battleActors. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_ActorBattleInfo")]
    public class S2C_ActorBattleInfo : IExtensible
    {
        public S2C_ActorBattleInfo() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
