/*
 * Holds one activity's state. It has a required uint type and a required byte array passed on
 * as-is, whose meaning is left to whatever reads it by type.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One activity's state (S2C_ActivityClientResp): its type and its data as the server keeps it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_ActivityClientResp")]
    public class S2C_ActivityClientResp : IExtensible
    {
        public S2C_ActivityClientResp() {}
        
        private uint _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The bytes are kept as received and are not decoded here. data stays null until it is set
        /// or read.
        /// </summary>
        private byte[] _data;
        [ProtoMember(2, IsRequired = true, Name=@"data", DataFormat = DataFormat.TwosComplement)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
