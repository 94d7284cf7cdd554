/*
 * Wraps one unsigned 32-bit number as a protobuf-net message under member number 1, encoded as a
 * varint.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Single unsigned int wrapper; required, so 0 is still written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_UIntValue")]
    public class GM_UIntValue : IExtensible
    {
        public GM_UIntValue() {}
        
        /// <summary>
        /// The varint grows with the value: 0 to 127 take one byte, 128 to 16383 take two, and the
        /// maximum takes five.
        /// </summary>
        private uint _value;
        [ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
