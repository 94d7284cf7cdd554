/*
 * Defines the S2C_OtherPlayerCellInfo protobuf-net message: twenty-nine optional fields under
 * ProtoMember tags 1 to 29, all read and written by protobuf-net with no logic of its own. Each
 * field's DefaultValue equals its starting value, which is zero or the empty string. A field still
 * at that value is left out of the stream, and a reader that does not see it keeps the same value.
 * A receiver therefore cannot tell an absent field from one sent as zero or as an empty string.
 * Fields whose tags this class does not declare are kept in the extension object, so they survive
 * a read-then-write round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_OtherPlayerCellInfo")]
    public class S2C_OtherPlayerCellInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The tag number, not the property name or its position in the class, decides where a
        /// value sits on the wire. Renumbering a member breaks compatibility with any peer that
        /// still uses the old number.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// pos_x and pos_z are signed and use TwosComplement rather than ZigZag. A negative value
        /// such as -1 is therefore written as a ten-byte varint, while 1 takes a single byte.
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
        /// The uint members in this class are plain varints. Values below 128 take one byte, and
        /// the maximum, 4294967295, takes five.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The string.Empty initializer matches DefaultValue(""), so a new instance reads back an
        /// empty name rather than null and an empty name is not serialized. If the two differed, a
        /// value equal to the DefaultValue would be skipped on write and the reader would keep its
        /// own initializer instead.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Follows the same rule as name: the initializer and the DefaultValue must stay equal so
        /// that an omitted signature reads back as an empty string.
        /// </summary>
        private string _signature = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        /// <summary>
        /// stateFlag is sent as one whole uint. When it is 0 it is omitted entirely, like every
        /// other optional member here.
        /// </summary>
        private uint _stateFlag;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stateFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint stateFlag
        {
            get { return _stateFlag; }
            set { _stateFlag = value; }
        }
        private uint _alliance;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"alliance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }
        /// <summary>
        /// The count and strength members under tags 9 to 14 are unsigned, so they cannot hold a
        /// negative number. Converting one in unchecked code wraps it; for example,
        /// unchecked((uint)-1) becomes 4294967295 and is written as a five-byte varint.
        /// </summary>
        private uint _heroCount;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"heroCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint heroCount
        {
            get { return _heroCount; }
            set { _heroCount = value; }
        }
        private uint _mineCount;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mineCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mineCount
        {
            get { return _mineCount; }
            set { _mineCount = value; }
        }
        private uint _herosStrength;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"herosStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint herosStrength
        {
            get { return _herosStrength; }
            set { _herosStrength = value; }
        }
        private uint _troopsStrength;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"troopsStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint troopsStrength
        {
            get { return _troopsStrength; }
            set { _troopsStrength = value; }
        }
        private uint _technologyStrength;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"technologyStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint technologyStrength
        {
            get { return _technologyStrength; }
            set { _technologyStrength = value; }
        }
        private uint _buildsStrength;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buildsStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buildsStrength
        {
            get { return _buildsStrength; }
            set { _buildsStrength = value; }
        }
        /// <summary>
        /// Tags 15 to 18 follow the same optional uint rule: each is written only when it is not
        /// zero.
        /// </summary>
        private uint _fightWinTime;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fightWinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fightWinTime
        {
            get { return _fightWinTime; }
            set { _fightWinTime = value; }
        }
        private uint _attackCityWinTime;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"attackCityWinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attackCityWinTime
        {
            get { return _attackCityWinTime; }
            set { _attackCityWinTime = value; }
        }
        private uint _pvpWinTime;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pvpWinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pvpWinTime
        {
            get { return _pvpWinTime; }
            set { _pvpWinTime = value; }
        }
        private uint _pveWinTime;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"pveWinTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pveWinTime
        {
            get { return _pveWinTime; }
            set { _pveWinTime = value; }
        }
        /// <summary>
        /// Tags 19 to 22 are unsigned counts. A count of zero is dropped from the stream and reads
        /// back as zero.
        /// </summary>
        private uint _killHeroCount;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"killHeroCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint killHeroCount
        {
            get { return _killHeroCount; }
            set { _killHeroCount = value; }
        }
        private uint _killTroopCount;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"killTroopCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint killTroopCount
        {
            get { return _killTroopCount; }
            set { _killTroopCount = value; }
        }
        private uint _killMonsterCount;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"killMonsterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint killMonsterCount
        {
            get { return _killMonsterCount; }
            set { _killMonsterCount = value; }
        }
        private uint _defenseHeroCount;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"defenseHeroCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint defenseHeroCount
        {
            get { return _defenseHeroCount; }
            set { _defenseHeroCount = value; }
        }
        /// <summary>
        /// cityWallHp uses the same optional uint encoding, so a value of 0 is not distinguishable
        /// from a missing field.
        /// </summary>
        private uint _cityWallHp;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"cityWallHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cityWallHp
        {
            get { return _cityWallHp; }
            set { _cityWallHp = value; }
        }
        /// <summary>
        /// ranking is signed, so a value such as -1 can be carried. Under TwosComplement that value
        /// costs ten bytes, and 0 is omitted.
        /// </summary>
        private int _ranking;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        /// <summary>
        /// burnTime, protectTime and fallTime under tags 25 to 27 are signed ints. Negative values
        /// are accepted and take ten bytes each, and zero is left out.
        /// </summary>
        private int _burnTime;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"burnTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int burnTime
        {
            get { return _burnTime; }
            set { _burnTime = value; }
        }
        private int _protectTime;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"protectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int protectTime
        {
            get { return _protectTime; }
            set { _protectTime = value; }
        }
        private int _fallTime;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"fallTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fallTime
        {
            get { return _fallTime; }
            set { _fallTime = value; }
        }
        /// <summary>
        /// fallAllianceDbid and dbid under tags 28 and 29 are separate unsigned fields. Each is
        /// omitted when it is 0.
        /// </summary>
        private uint _fallAllianceDbid;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"fallAllianceDbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fallAllianceDbid
        {
            get { return _fallAllianceDbid; }
            set { _fallAllianceDbid = value; }
        }
        private uint _dbid;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"dbid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set to true, which
        /// happens when the stream contains tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that hands the field by reference to protobuf-net, so
        /// the lazily created store is kept on this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
