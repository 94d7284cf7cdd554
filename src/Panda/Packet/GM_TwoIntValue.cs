/*
 * Pairs two signed 32-bit numbers as a protobuf-net message. Both are required, so both are always
 * written. What each one means depends on the message that holds the pair.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Generic holder of two signed values, as in C2S_UseExpCrystal.crystals (item id, count).
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_TwoIntValue")]
    public class GM_TwoIntValue : IExtensible
    {
        public GM_TwoIntValue() {}
        
        /// <summary>
        /// These values are signed but not zigzag-encoded: 5 goes out as one byte, but -5 goes out
        /// as ten.
        /// </summary>
        private int _value1;
        [ProtoMember(1, IsRequired = true, Name=@"value1", DataFormat = DataFormat.TwosComplement)]
        public int value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        private int _value2;
        [ProtoMember(2, IsRequired = true, Name=@"value2", DataFormat = DataFormat.TwosComplement)]
        public int value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
