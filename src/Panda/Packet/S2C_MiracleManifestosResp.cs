/*
 * A protobuf response whose only field, tag 1, repeats one MiracleManifestoInfo entry per
 * declaration returned.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The declarations asked for with C2S_RequestDeclarationList.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_MiracleManifestosResp")]
    public class S2C_MiracleManifestosResp : IExtensible
    {
        public S2C_MiracleManifestosResp() {}
        
        /// <summary>
        /// Getter-only and created here, so decoding adds into this same list; with no entries on
        /// the wire it stays empty rather than null.
        /// </summary>
        private readonly List<MiracleManifestoInfo> _infos = new List<MiracleManifestoInfo>();
        [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
        public List<MiracleManifestoInfo> infos
        {
            get { return _infos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
