/*
 * A protobuf response whose only field, tag 1, repeats one MiracleStateInfo entry per miracle.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The world's miracles.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_MiracleInfoResp")]
    public class S2C_MiracleInfoResp : IExtensible
    {
        public S2C_MiracleInfoResp() {}
        
        /// <summary>
        /// Never null; decoding appends entries in wire order, so a reply with no miracles yields
        /// an empty list.
        /// </summary>
        private readonly List<MiracleStateInfo> _infos = new List<MiracleStateInfo>();
        [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
        public List<MiracleStateInfo> infos
        {
            get { return _infos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
