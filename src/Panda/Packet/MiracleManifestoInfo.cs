/*
 * Carries one miracle declaration decoded by protobuf-net. Its four members are all required and
 * are matched on the wire by the numbers 1 to 4, not by name.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// A declaration on a miracle (S2C_MiracleManifestosResp.infos): its type, the miracle, the
    /// player who wrote it and the text.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MiracleManifestoInfo")]
    public class MiracleManifestoInfo : IExtensible
    {
        public MiracleManifestoInfo() {}
        
        /// <summary>
        /// type and miracleId are signed ints while dbid is unsigned, so the two kinds of id need a
        /// cast to be compared or swapped.
        /// </summary>
        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _miracleId;
        [ProtoMember(2, IsRequired = true, Name=@"miracleId", DataFormat = DataFormat.TwosComplement)]
        public int miracleId
        {
            get { return _miracleId; }
            set { _miracleId = value; }
        }
        private uint _dbid;
        [ProtoMember(3, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        /// <summary>
        /// content is a length-prefixed UTF-8 string. It stays null until it is decoded or set.
        /// </summary>
        private string _content;
        [ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Members whose numbers this class lacks are held here, so they survive a re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
