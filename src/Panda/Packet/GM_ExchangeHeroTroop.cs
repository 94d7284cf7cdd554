/*
 * Carries dataId, number and slot as three required signed integers at tags 1 to 3, written even
 * when zero.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_ExchangeHeroTroop")]
    public class GM_ExchangeHeroTroop : IExtensible
    {
        public GM_ExchangeHeroTroop() {}
        
        private int _dataId;
        /// <summary>
        /// The layout matches GM_CommonTroop. The name given in ProtoContract separates the two in
        /// a generated schema, but nothing in the bytes does.
        /// </summary>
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
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
