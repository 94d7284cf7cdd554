/*
 * Defines a small protobuf-net message of three required uint fields (slot, dbid and ranking),
 * each written as a varint even when zero, plus an extension object that keeps unknown fields.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_GarrisonInfo")]
    public class S2C_GarrisonInfo : IExtensible
    {
        public S2C_GarrisonInfo() {}
        
        private uint _slot;
        /// <summary>
        /// Because the field is required, a slot of 0 is still sent, so a receiver that gets this
        /// message always has all three values on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "slot", DataFormat = DataFormat.TwosComplement)]
        public uint slot {
            get { return _slot; }
            set { _slot = value; }
        }
        private uint _dbid;
        [ProtoMember(2, IsRequired = true, Name = "dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private uint _ranking;
        [ProtoMember(3, IsRequired = true, Name = "ranking", DataFormat = DataFormat.TwosComplement)]
        public uint ranking {
            get { return _ranking; }
            set { _ranking = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
