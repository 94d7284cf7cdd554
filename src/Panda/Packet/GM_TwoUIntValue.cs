/*
 * Pairs two unsigned 32-bit numbers as a protobuf-net message. Both are required, so a pair of
 * zeros still writes both members.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Generic holder of two unsigned values, as in S2C_GetHeroItemCdsResp.cds (item id, second).
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_TwoUIntValue")]
    public class GM_TwoUIntValue : IExtensible
    {
        public GM_TwoUIntValue() {}
        
        private uint _value1;
        [ProtoMember(1, IsRequired = true, Name=@"value1", DataFormat = DataFormat.TwosComplement)]
        public uint value1
        {
            get { return _value1; }
            set { _value1 = value; }
        }
        /// <summary>
        /// Being unsigned, the value reaches 4294967295, twice the positive range of
        /// GM_TwoIntValue's members, and it takes at most five bytes on the wire.
        /// </summary>
        private uint _value2;
        [ProtoMember(2, IsRequired = true, Name=@"value2", DataFormat = DataFormat.TwosComplement)]
        public uint value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
