/*
 * Carries one troop entry as a protocol buffer message of three required signed integers, dataId,
 * number and slot, at tags 1 to 3. It has the same field numbers and types as
 * GM_ExchangeHeroTroop, so the bytes of one decode as the other.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_CommonTroop")]
    public class GM_CommonTroop : IExtensible
    {
        public GM_CommonTroop() {}
        
        private int _dataId;
        [ProtoMember(1, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private int _number;
        [ProtoMember(2, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _slot;
        [ProtoMember(3, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Holds any fields with tags other than 1 to 3, so they are written back out unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
