/*
 * Defines the S2C_OtherTroopCellInfo protobuf-net message with eight optional fields under tags 1
 * to 8. It follows the same pattern as the other optional cell message: every member starts at
 * zero, which matches its DefaultValue. Members still at zero are not written, and a reader keeps
 * zero when a member is absent. Unknown tags are kept in the extension object for round trips.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_OtherTroopCellInfo")]
    public class S2C_OtherTroopCellInfo : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The signed pos_x and pos_z use TwosComplement. Negative values such as -5 are therefore
        /// written as ten-byte varints rather than the single byte ZigZag would use.
        /// </summary>
        private int _pos_x;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pos_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pos_z
        {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        /// <summary>
        /// ownerId is an unsigned varint, separate from id under tag 1. Both are omitted when 0.
        /// </summary>
        private uint _ownerId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ownerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }
        /// <summary>
        /// dataId, number and curHp are signed ints under tags 5 to 7. Negative values are legal,
        /// and zero is indistinguishable from absence.
        /// </summary>
        private int _dataId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private int _number;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _curHp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curHp
        {
            get { return _curHp; }
            set { _curHp = value; }
        }
        /// <summary>
        /// state is carried as one unsigned value under tag 8, written only when it is not zero.
        /// </summary>
        private uint _state;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Lazily created store for unrecognized fields; it stays null while none have been read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
