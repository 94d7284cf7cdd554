using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One entry of GM_CastleBattleResult.results. The client reads none of its fields yet: whatever the server writes is kept in the
    /// extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_BattleResult")]
    public class GM_BattleResult : IExtensible
    {
        public GM_BattleResult() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
