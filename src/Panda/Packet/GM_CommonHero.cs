/*
 * Carries a hero summary as one protocol buffer message. It holds the playerName with alliance,
 * allianceBanner and allianceShort strings, slot and dataId as signed integers, and level and
 * phase as unsigned ones. All eight fields are required, so each is written even when empty or
 * zero. allianceShort sits at tag 8 after the numeric fields, and the tags, not the declaration
 * order, decide how a receiver matches each value.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_CommonHero")]
    public class GM_CommonHero : IExtensible
    {
        public GM_CommonHero() {}
        
        private string _playerName;
        /// <summary>
        /// Strings go on the wire as length-prefixed UTF-8. An empty string is still sent, as a key
        /// followed by a zero length, because the field is required.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"playerName", DataFormat = DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private string _alliance;
        [ProtoMember(2, IsRequired = true, Name=@"alliance", DataFormat = DataFormat.Default)]
        public string alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }
        private string _allianceBanner;
        [ProtoMember(3, IsRequired = true, Name=@"allianceBanner", DataFormat = DataFormat.Default)]
        public string allianceBanner
        {
            get { return _allianceBanner; }
            set { _allianceBanner = value; }
        }
        private int _slot;
        /// <summary>
        /// slot and dataId are signed ints, unlike level and phase below, so a negative value would
        /// be sent as a ten-byte varint.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private int _dataId;
        [ProtoMember(5, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private uint _level;
        /// <summary>
        /// level and phase are uint, encoded as unsigned varints, so they cannot hold negative
        /// values. A value of 1 takes one byte and 200 takes two.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _phase;
        [ProtoMember(7, IsRequired = true, Name=@"phase", DataFormat = DataFormat.TwosComplement)]
        public uint phase
        {
            get { return _phase; }
            set { _phase = value; }
        }
        private string _allianceShort;
        [ProtoMember(8, IsRequired = true, Name=@"allianceShort", DataFormat = DataFormat.Default)]
        public string allianceShort
        {
            get { return _allianceShort; }
            set { _allianceShort = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
