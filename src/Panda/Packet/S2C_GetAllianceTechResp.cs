/*
 * Defines a protobuf-net message whose only payload is a repeated field of GM_AllianceTechInfo
 * entries, with an extension object for unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_GetAllianceTechResp")]
    public class S2C_GetAllianceTechResp : IExtensible
    {
        public S2C_GetAllianceTechResp() {}
        
        /// <summary>
        /// The readonly list is never null. Each entry is written under key 10, and decoding
        /// appends to it.
        /// </summary>
        private readonly List<GM_AllianceTechInfo> _infos = new List<GM_AllianceTechInfo>();
        [ProtoMember(1, Name = "infos",DataFormat = DataFormat.Default)]
        public List<GM_AllianceTechInfo> infos
        {
            get { return _infos; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
