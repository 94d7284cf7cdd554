/*
 * Describes one troop placement as a protobuf-net message with six required members, numbered 1 to
 * 6 in the order they are declared. Every member is written, even at zero.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// A troop put under a hero (C2S_RequestTroopSetup): the hero, the troop slot 0 to 4, its tile
    /// in the line-up, the TroopDB id and the number.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_TroopSetup")]
    public class GM_TroopSetup : IExtensible
    {
        public GM_TroopSetup() {}
        
        private uint _heroDbid;
        [ProtoMember(1, IsRequired = true, Name=@"heroDbid", DataFormat = DataFormat.TwosComplement)]
        public uint heroDbid
        {
            get { return _heroDbid; }
            set { _heroDbid = value; }
        }
        /// <summary>
        /// slot is a signed int written as a plain varint, so a negative value is accepted but
        /// takes ten bytes.
        /// </summary>
        private int _slot;
        [ProtoMember(2, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// pos_x and pos_z are also signed and use plain varints, not zigzag. A tile at 0 to 127
        /// takes one byte, while a tile at -1 takes ten.
        /// </summary>
        private int _pos_x;
        [ProtoMember(3, IsRequired = true, Name=@"pos_x", DataFormat = DataFormat.TwosComplement)]
        public int pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [ProtoMember(4, IsRequired = true, Name=@"pos_z", DataFormat = DataFormat.TwosComplement)]
        public int pos_z
        {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        private int _dataId;
        [ProtoMember(5, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        /// <summary>
        /// number is a signed 32-bit count, so it cannot go past 2147483647.
        /// </summary>
        private int _number;
        [ProtoMember(6, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
