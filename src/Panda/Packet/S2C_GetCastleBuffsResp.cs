/*
 * Defines a protobuf-net message whose only payload is a repeated field of GM_CastleBuff entries,
 * plus an extension object for unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_GetCastleBuffsResp")]
    public class S2C_GetCastleBuffsResp : IExtensible
    {
        public S2C_GetCastleBuffsResp() {}
        
        /// <summary>
        /// The readonly list is never null. Each buff is written as a separate field-1 entry with
        /// key 10, and decoding appends to it.
        /// </summary>
        private readonly List<GM_CastleBuff> _buffs = new List<GM_CastleBuff>();
        [ProtoMember(1, Name = "buffs",DataFormat = DataFormat.Default)]
        public List<GM_CastleBuff> buffs
        {
            get { return _buffs; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
