/*
 * Pairs a dbid with a slot as two required unsigned integers at tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_GarrisonSlot")]
    public class GM_GarrisonSlot : IExtensible
    {
        public GM_GarrisonSlot() {}
        
        private uint _dbid;
        /// <summary>
        /// Both fields are uint here, whereas slot in GM_HeroSlot and GM_CommonTroop is a signed
        /// int. The wire bytes agree only while values are non-negative and at most 2^31 - 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private uint _slot;
        [ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
