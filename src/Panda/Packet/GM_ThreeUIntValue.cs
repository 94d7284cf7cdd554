/*
 * Carries three unsigned 32-bit numbers under member numbers 1 to 3, each required and written as
 * a varint. The message that holds this type decides what they stand for.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Generic holder whose value1 to value3 carry no meaning in this type.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_ThreeUIntValue")]
    public class GM_ThreeUIntValue : IExtensible
    {
        public GM_ThreeUIntValue() {}
        
        /// <summary>
        /// An unsigned varint takes one byte for values up to 127 and at most five bytes. A value
        /// of 300, for instance, takes two.
        /// </summary>
        private uint _value1;
        [ProtoMember(1, IsRequired = true, Name=@"value1", DataFormat = DataFormat.TwosComplement)]
        public uint value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        private uint _value2;
        [ProtoMember(2, IsRequired = true, Name=@"value2", DataFormat = DataFormat.TwosComplement)]
        public uint value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        private uint _value3;
        [ProtoMember(3, IsRequired = true, Name=@"value3", DataFormat = DataFormat.TwosComplement)]
        public uint value3
        {
            get { return _value3; }
            set { _value3 = value; }
        }
        /// <summary>
        /// Members whose numbers this class lacks are kept here, so they survive a re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
