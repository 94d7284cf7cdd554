/*
 * Reports a castle battle outcome as one protocol buffer message. It holds a repeated list of
 * GM_BattleResult entries, six required unsigned 64-bit amounts (coin, wood, stone, iron, crystal,
 * mithril), two required unsigned 32-bit values hp and curHp, and four required strings naming the
 * side and its alliance. protobuf-net matches fields by tag, so declaring the list at tag 13 first
 * does not change how the message decodes.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_CastleBattleResult")]
    public class GM_CastleBattleResult : IExtensible
    {
        public GM_CastleBattleResult() {}
        
        /// <summary>
        /// Has no setter, so deserializing appends each decoded GM_BattleResult to this existing
        /// list. Merging into an instance that already holds entries adds to them rather than
        /// replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GM_BattleResult> _results = new global::System.Collections.Generic.List<GM_BattleResult>();
        /// <summary>
        /// Each element is written length-prefixed with key (13 &lt;&lt; 3) | 2 = 106. That key
        /// fits in one byte because tags 1 to 15 need a single key byte; a tag of 16 or more would
        /// need two.
        /// </summary>
        [ProtoMember(13, Name=@"results", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<GM_BattleResult> results
        {
            get { return _results; }
        }
  
        private ulong _coin;
        /// <summary>
        /// A ulong with TwosComplement is encoded as an unsigned 64-bit varint, so the full range
        /// up to 2^64 - 1 is carried. Small amounts such as 100 take one byte, and the largest take
        /// ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
        public ulong coin
        {
            get { return _coin; }
            set { _coin = value; }
        }
        private ulong _wood;
        [ProtoMember(2, IsRequired = true, Name=@"wood", DataFormat = DataFormat.TwosComplement)]
        public ulong wood
        {
            get { return _wood; }
            set { _wood = value; }
        }
        private ulong _stone;
        [ProtoMember(3, IsRequired = true, Name=@"stone", DataFormat = DataFormat.TwosComplement)]
        public ulong stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private ulong _iron;
        [ProtoMember(4, IsRequired = true, Name=@"iron", DataFormat = DataFormat.TwosComplement)]
        public ulong iron
        {
            get { return _iron; }
            set { _iron = value; }
        }
        private ulong _crystal;
        [ProtoMember(5, IsRequired = true, Name=@"crystal", DataFormat = DataFormat.TwosComplement)]
        public ulong crystal
        {
            get { return _crystal; }
            set { _crystal = value; }
        }
        private ulong _mithril;
        [ProtoMember(6, IsRequired = true, Name=@"mithril", DataFormat = DataFormat.TwosComplement)]
        public ulong mithril
        {
            get { return _mithril; }
            set { _mithril = value; }
        }
        private uint _hp;
        /// <summary>
        /// hp and curHp are independent uint fields encoded as unsigned varints; the class itself
        /// enforces no relation between them.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"hp", DataFormat = DataFormat.TwosComplement)]
        public uint hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private uint _curHp;
        [ProtoMember(8, IsRequired = true, Name=@"curHp", DataFormat = DataFormat.TwosComplement)]
        public uint curHp
        {
            get { return _curHp; }
            set { _curHp = value; }
        }
        private string _name;
        /// <summary>
        /// The four string fields are length-prefixed UTF-8 on the wire, as protobuf strings are,
        /// and each is required.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _icon;
        [ProtoMember(10, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _allianceName;
        [ProtoMember(11, IsRequired = true, Name=@"allianceName", DataFormat = DataFormat.Default)]
        public string allianceName
        {
            get { return _allianceName; }
            set { _allianceName = value; }
        }
        private string _allianceFlag;
        [ProtoMember(12, IsRequired = true, Name=@"allianceFlag", DataFormat = DataFormat.Default)]
        public string allianceFlag
        {
            get { return _allianceFlag; }
            set { _allianceFlag = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
