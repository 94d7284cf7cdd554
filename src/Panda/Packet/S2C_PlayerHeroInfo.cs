/*
 * Defines the S2C_PlayerHeroInfo protobuf-net message: seventeen required scalar fields plus one
 * repeated int list, skillDatas, under tag 10. Required fields are written even when they are zero
 * or negative. The list has no setter, and deserialization adds to the existing instance. Fields
 * whose tags this class does not declare are kept in the extension object, so a read-then-write
 * round trip keeps them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PlayerHeroInfo")]
    public class S2C_PlayerHeroInfo : global::ProtoBuf.IExtensible
    {
        private uint _dbid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        /// <summary>
        /// dataId is signed under TwosComplement, so a value such as -1 is encoded in ten bytes.
        /// </summary>
        private int _dataId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _phase;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint phase
        {
            get { return _phase; }
            set { _phase = value; }
        }
        private uint _exp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// time is a signed int, so negative values can be carried and each takes ten bytes on the
        /// wire.
        /// </summary>
        private int _time;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// actionFlag is a required unsigned value and is written even when it is 0.
        /// </summary>
        private uint _actionFlag;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"actionFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint actionFlag
        {
            get { return _actionFlag; }
            set { _actionFlag = value; }
        }
        /// <summary>
        /// pos_x and pos_z under tags 8 and 9 are separate fields from map_x and map_z under tags
        /// 15 and 16, and each pair must be set on its own.
        /// </summary>
        private int _pos_x;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"pos_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos_z
        {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        /// <summary>
        /// The skillDatas list is not packed, because IsPacked is not set, so each element carries
        /// its own tag. For example, three entries become three tag and value pairs, and a negative
        /// entry takes ten bytes. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _skillDatas = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name=@"skillDatas", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> skillDatas
        {
            get { return _skillDatas; }
        }

        /// <summary>
        /// specialSkillLv and specialSkillExp under tags 11 and 12 are required unsigned values.
        /// </summary>
        private uint _specialSkillLv;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"specialSkillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint specialSkillLv
        {
            get { return _specialSkillLv; }
            set { _specialSkillLv = value; }
        }
        private uint _specialSkillExp;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"specialSkillExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint specialSkillExp
        {
            get { return _specialSkillExp; }
            set { _specialSkillExp = value; }
        }
        /// <summary>
        /// hp and mp are unsigned, so they cannot hold a negative number. An unchecked cast from a
        /// negative int would wrap to a large value.
        /// </summary>
        private uint _hp;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _mp;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mp
        {
            get { return _mp; }
            set { _mp = value; }
        }
        /// <summary>
        /// map_x and map_z are signed TwosComplement fields, so negative values take ten bytes
        /// each.
        /// </summary>
        private int _map_x;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"map_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int map_x
        {
            get { return _map_x; }
            set { _map_x = value; }
        }
        private int _map_z;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"map_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int map_z
        {
            get { return _map_z; }
            set { _map_z = value; }
        }
        /// <summary>
        /// movement is unsigned and movementTime is signed. Only movementTime can carry a negative
        /// value.
        /// </summary>
        private uint _movement;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"movement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint movement
        {
            get { return _movement; }
            set { _movement = value; }
        }
        private int _movementTime;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"movementTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int movementTime
        {
            get { return _movementTime; }
            set { _movementTime = value; }
        }
        /// <summary>
        /// Store for unrecognized fields; it stays null until protobuf-net requests it with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
