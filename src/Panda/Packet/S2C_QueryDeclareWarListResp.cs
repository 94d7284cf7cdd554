using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The servers at war as (server id, second the declaration ends, second the attack ends).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_QueryDeclareWarListResp")]
    public class S2C_QueryDeclareWarListResp : IExtensible
    {
        public S2C_QueryDeclareWarListResp() {}
        
        private readonly List<GM_ThreeUIntValue> _infos = new List<GM_ThreeUIntValue>();
        [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
        public List<GM_ThreeUIntValue> infos
        {
            get { return _infos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
