/*
 * Defines a protocol buffer message handled by protobuf-net that describes one cell through
 * thirteen fields numbered 1 to 13. Each property is a plain get/set over a private backing field,
 * with no validation or side effects. Every member is optional and carries a DefaultValue, so
 * protobuf-net leaves out any field whose value equals that default. A reader that does not
 * receive a field keeps the default. The extension object holds fields with unknown numbers so
 * they are not lost when a decoded message is written out again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_ElementCellInfo")]
    public class S2C_ElementCellInfo : IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor when it
        /// deserializes, then assigns each field it reads through the property setters.
        /// </summary>
        public S2C_ElementCellInfo() {}
        
        private uint _id;
        /// <summary>
        /// Field 1 is written as a varint after the key (1 &lt;&lt; 3) | 0 = 8. A value of 0
        /// matches the DefaultValue and is skipped entirely, so 0 and "not sent" cannot be told
        /// apart on the receiving side.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        private int _pos_x;
        /// <summary>
        /// pos_x and pos_z are signed ints encoded as TwosComplement rather than ZigZag. A value of
        /// 5 costs one varint byte, but -1 is sign-extended to 64 bits and costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "pos_x", DataFormat = DataFormat.TwosComplement),DefaultValue(default(int))]
        public int pos_x {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [ProtoMember(3, IsRequired = false, Name = "pos_z", DataFormat = DataFormat.TwosComplement),DefaultValue(default(int))]
        public int pos_z {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        private int _type;
        [ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
        private uint _level;
        [ProtoMember(5, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }
        private uint _mineType;
        [ProtoMember(6, IsRequired = false, Name = "mineType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint mineType {
            get { return _mineType; }
            set { _mineType = value; }
        }
        private uint _mineCount;
        /// <summary>
        /// Like the other uint members, mineCount is sent as an unsigned varint, so values below
        /// 128 take one byte and 300 takes two.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = "mineCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint mineCount {
            get { return _mineCount; }
            set { _mineCount = value; }
        }
        private int _lastTime;
        /// <summary>
        /// lastTime is a signed int, so a negative value here also takes the ten-byte
        /// TwosComplement form.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "lastTime", DataFormat = DataFormat.TwosComplement),DefaultValue(default(int))]
        public int lastTime {
            get { return _lastTime; }
            set { _lastTime = value; }
        }
        private int _dataId;
        [ProtoMember(9, IsRequired = false, Name = "dataId", DataFormat = DataFormat.TwosComplement),DefaultValue(default(int))]
        public int dataId {
            get { return _dataId; }
            set { _dataId = value; }
        }
        /// <summary>
        /// The backing field starts at the same value as the DefaultValue attribute, so an instance
        /// whose playerName was never received or set matches the default and is not serialized.
        /// </summary>
        private string _playerName = string.Empty;
        /// <summary>
        /// String fields use wire type 2 (length-delimited UTF-8), so the key for field 10 is (10
        /// &lt;&lt; 3) | 2 = 82, followed by the byte length and then the bytes.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = "playerName", DataFormat = DataFormat.Default),DefaultValue("")]
        public string playerName {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private uint _allianceDbid;
        [ProtoMember(11, IsRequired = false, Name = "allianceDbid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint allianceDbid {
            get { return _allianceDbid; }
            set { _allianceDbid = value; }
        }
        private uint _state;
        [ProtoMember(12, IsRequired = false, Name = "state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint state {
            get { return _state; }
            set { _state = value; }
        }
        private uint _hp;
        /// <summary>
        /// Field 13 is the highest number here; its key (13 &lt;&lt; 3) | 0 = 104 still fits in one
        /// byte, as do all keys up to field 15.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = "hp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint hp {
            get { return _hp; }
            set { _hp = value; }
        }
        /// <summary>
        /// The extension object stays null until protobuf-net meets an unknown field or a caller
        /// asks with createIfMissing set to true; Extensible.GetExtensionObject creates it lazily
        /// through the ref.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
