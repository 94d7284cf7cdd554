/*
 * Places one troop in one slot of one hero as a protobuf-net message with four required varint
 * fields, tags 1 to 4, which the serializer reads and writes through the properties.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One troop that a hero leads, in S2C_GetHeroInfosResp.troopInfos and S2C_HeroTroopInfoUpdate:
    /// the hero, the troop slot 0 to 4, the TroopDB id and the number (0 empties the slot).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_HeroTroopInfo")]
    public class S2C_HeroTroopInfo : IExtensible
    {
        public S2C_HeroTroopInfo() {}
        
        private uint _heroDbid;
        [ProtoMember(1, IsRequired = true, Name=@"heroDbid", DataFormat = DataFormat.TwosComplement)]
        public uint heroDbid
        {
            get { return _heroDbid; }
            set { _heroDbid = value; }
        }
        /// <summary>
        /// slot and the other signed fields use TwosComplement, so a negative value is
        /// sign-extended and takes ten bytes on the wire.
        /// </summary>
        private int _slot;
        [ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private int _dataId;
        [ProtoMember(3, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private int _number;
        [ProtoMember(4, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        /// <summary>
        /// Keeps fields whose tags this class does not know, so they survive a read and re-write;
        /// GetExtensionObject creates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
