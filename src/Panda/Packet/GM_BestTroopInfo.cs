/*
 * Carries one troop entry as a protocol buffer message with five required signed integers: dataId,
 * number, slot and the pos_x and pos_z coordinates. protobuf-net matches each value by its
 * ProtoMember tag, not by the order of the properties. The extension object keeps any unknown
 * fields, so they survive a decode and re-encode.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_BestTroopInfo")]
    public class GM_BestTroopInfo : IExtensible
    {
        public GM_BestTroopInfo() {}
        
        private int _dataId;
        /// <summary>
        /// Required fields are written even when zero. TwosComplement encodes a plain varint, so a
        /// negative value such as -1 costs ten bytes while 300 costs two.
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
        private int _pos_x;
        [ProtoMember(4, IsRequired = true, Name=@"pos_x", DataFormat = DataFormat.TwosComplement)]
        public int pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [ProtoMember(5, IsRequired = true, Name=@"pos_z", DataFormat = DataFormat.TwosComplement)]
        public int pos_z
        {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        /// <summary>
        /// Starts null. protobuf-net fills it only when a received message has tags this class does
        /// not declare, and GetExtensionObject creates it on demand when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
