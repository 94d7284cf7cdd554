/*
 * Defines two protobuf-net messages: GMQueryPlayerInfo, a record of sixteen required fields
 * numbered 1 to 16, and S2C_GMQueryPlayerByNameResp, which carries a repeated list of those
 * records. Because every record field is required, each record always writes all of its value-type
 * fields, even those that are zero. The response holds only the list and an extension object, so
 * an empty result is an empty list rather than null. Each class keeps unknown fields in its own
 * extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "GMQueryPlayerInfo")]
    public class GMQueryPlayerInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net creates each list element through this constructor and then fills it field
        /// by field.
        /// </summary>
        public GMQueryPlayerInfo() {}
        private string _name;
        [ProtoMember(1, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private uint _state;
        [ProtoMember(2, IsRequired = true, Name = "state", DataFormat = DataFormat.TwosComplement)]
        public uint state {
            get { return _state; }
            set { _state = value; }
        }
        private uint _level;
        [ProtoMember(3, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }
        private string _account;
        /// <summary>
        /// account, name and allianceName are length-delimited strings whose backing fields start
        /// as null.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = "account", DataFormat = DataFormat.Default)]
        public string account {
            get { return _account; }
            set { _account = value; }
        }
        private uint _regTime;
        /// <summary>
        /// regTime, offLineTime and createTime are uint varints, so they can only hold values from
        /// 0 to 4294967295. Negative values cannot be represented in these fields.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "regTime", DataFormat = DataFormat.TwosComplement)]
        public uint regTime {
            get { return _regTime; }
            set { _regTime = value; }
        }
        private uint _offLineTime;
        [ProtoMember(6, IsRequired = true, Name = "offLineTime", DataFormat = DataFormat.TwosComplement)]
        public uint offLineTime {
            get { return _offLineTime; }
            set { _offLineTime = value; }
        }
        private uint _dbid;
        [ProtoMember(7, IsRequired = true, Name = "dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private uint _allianceId;
        [ProtoMember(8, IsRequired = true, Name = "allianceId", DataFormat = DataFormat.TwosComplement)]
        public uint allianceId {
            get { return _allianceId; }
            set { _allianceId = value; }
        }
        private string _allianceName;
        [ProtoMember(9, IsRequired = true, Name = "allianceName", DataFormat = DataFormat.Default)]
        public string allianceName {
            get { return _allianceName; }
            set { _allianceName = value; }
        }
        private uint _allDiamond;
        /// <summary>
        /// allDiamond and curDiamond are independent fields; nothing in this class relates one to
        /// the other or limits either one.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = "allDiamond", DataFormat = DataFormat.TwosComplement)]
        public uint allDiamond {
            get { return _allDiamond; }
            set { _allDiamond = value; }
        }
        private uint _curDiamond;
        [ProtoMember(11, IsRequired = true, Name = "curDiamond", DataFormat = DataFormat.TwosComplement)]
        public uint curDiamond {
            get { return _curDiamond; }
            set { _curDiamond = value; }
        }
        private uint _fight;
        [ProtoMember(12, IsRequired = true, Name = "fight", DataFormat = DataFormat.TwosComplement)]
        public uint fight {
            get { return _fight; }
            set { _fight = value; }
        }
        private uint _vipLevel;
        [ProtoMember(13, IsRequired = true, Name = "vipLevel", DataFormat = DataFormat.TwosComplement)]
        public uint vipLevel {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private uint _x;
        /// <summary>
        /// x and y are unsigned, unlike pos_x and pos_z in the cell message, so these coordinates
        /// are never negative on the wire.
        /// </summary>
        [ProtoMember(14, IsRequired = true, Name = "x", DataFormat = DataFormat.TwosComplement)]
        public uint x {
            get { return _x; }
            set { _x = value; }
        }
        private uint _y;
        [ProtoMember(15, IsRequired = true, Name = "y", DataFormat = DataFormat.TwosComplement)]
        public uint y {
            get { return _y; }
            set { _y = value; }
        }
        private uint _createTime;
        /// <summary>
        /// Field 16 is the first number whose key no longer fits in one byte: (16 &lt;&lt; 3) | 0 =
        /// 128, which becomes the two varint bytes 0x80 0x01.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = "createTime", DataFormat = DataFormat.TwosComplement)]
        public uint createTime {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = "S2C_GMQueryPlayerByNameResp")]
    public class S2C_GMQueryPlayerByNameResp : IExtensible
    {
        public S2C_GMQueryPlayerByNameResp() {}
        
        /// <summary>
        /// Each record is written under key (1 &lt;&lt; 3) | 2 = 10, one entry per element, in list
        /// order.
        /// </summary>
        private readonly List<GMQueryPlayerInfo> _infos = new List<GMQueryPlayerInfo>();
        [ProtoMember(1, Name = "infos",DataFormat = DataFormat.Default)]
        public List<GMQueryPlayerInfo> infos
        {
            get { return _infos; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
