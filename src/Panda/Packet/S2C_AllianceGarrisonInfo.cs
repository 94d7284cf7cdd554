/*
 * Describes one ally hero in a wall garrison slot as a protobuf-net message. All six members are
 * required, so each is written even when zero or empty. Members are matched by the numbers 1 to 6.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One hero of an ally guarding the city wall, in S2C_GetGarrisonInfosResp.allianceGarrisonInfos
    /// and S2C_AllianceGarrisonInfoUpdate (dataId 0 leaves the slot).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_AllianceGarrisonInfo")]
    public class S2C_AllianceGarrisonInfo : IExtensible
    {
        public S2C_AllianceGarrisonInfo() {}
        
        /// <summary>
        /// slot and dbid are unsigned varints, so each takes at most five bytes and cannot be
        /// negative.
        /// </summary>
        private uint _slot;
        [ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public uint slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private uint _dbid;
        [ProtoMember(2, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        /// <summary>
        /// dataId is signed, unlike the unsigned ids around it. A zero here still goes on the wire,
        /// because the member is required.
        /// </summary>
        private int _dataId;
        [ProtoMember(3, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        /// <summary>
        /// level and phase are unsigned, so neither can hold a negative value.
        /// </summary>
        private uint _level;
        [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _phase;
        [ProtoMember(5, IsRequired = true, Name=@"phase", DataFormat = DataFormat.TwosComplement)]
        public uint phase
        {
            get { return _phase; }
            set { _phase = value; }
        }
        /// <summary>
        /// playerName is a length-prefixed UTF-8 string. It stays null until it is set or decoded.
        /// </summary>
        private string _playerName;
        [ProtoMember(6, IsRequired = true, Name=@"playerName", DataFormat = DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        /// <summary>
        /// Members whose numbers this class lacks are kept here, so they survive a re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
