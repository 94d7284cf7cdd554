/*
 * Syncs twelve required fields, tags 1 to 12: seven resource amounts as ulong, then level, energy
 * and sceneId as uint, then two fighting powers as signed int. Each uses varint encoding, and
 * because every field is required the serializer writes it even when it holds zero, so a zero is
 * sent rather than left out.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The player's resources and counters (S2C_PlayerAttributeSync): each sync carries them all.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_PlayerAttribute")]
    public class S2C_PlayerAttribute : IExtensible
    {
        public S2C_PlayerAttribute() {}
        
        /// <summary>
        /// The resources are ulong varints: a value below 128 takes one byte, and each further
        /// seven bits add a byte, up to ten; for example, 300 takes two bytes.
        /// </summary>
        private ulong _diamond;
        [ProtoMember(1, IsRequired = true, Name=@"diamond", DataFormat = DataFormat.TwosComplement)]
        public ulong diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private ulong _coin;
        [ProtoMember(2, IsRequired = true, Name=@"coin", DataFormat = DataFormat.TwosComplement)]
        public ulong coin
        {
            get { return _coin; }
            set { _coin = value; }
        }
        private ulong _wood;
        [ProtoMember(3, IsRequired = true, Name=@"wood", DataFormat = DataFormat.TwosComplement)]
        public ulong wood
        {
            get { return _wood; }
            set { _wood = value; }
        }
        private ulong _stone;
        [ProtoMember(4, IsRequired = true, Name=@"stone", DataFormat = DataFormat.TwosComplement)]
        public ulong stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private ulong _iron;
        [ProtoMember(5, IsRequired = true, Name=@"iron", DataFormat = DataFormat.TwosComplement)]
        public ulong iron
        {
            get { return _iron; }
            set { _iron = value; }
        }
        private ulong _crystal;
        [ProtoMember(6, IsRequired = true, Name=@"crystal", DataFormat = DataFormat.TwosComplement)]
        public ulong crystal
        {
            get { return _crystal; }
            set { _crystal = value; }
        }
        private ulong _mithril;
        [ProtoMember(7, IsRequired = true, Name=@"mithril", DataFormat = DataFormat.TwosComplement)]
        public ulong mithril
        {
            get { return _mithril; }
            set { _mithril = value; }
        }
        /// <summary>
        /// level, energy and sceneId hold 32 unsigned bits, so each takes at most five bytes on the
        /// wire.
        /// </summary>
        private uint _level;
        [ProtoMember(8, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _energy;
        [ProtoMember(9, IsRequired = true, Name=@"energy", DataFormat = DataFormat.TwosComplement)]
        public uint energy
        {
            get { return _energy; }
            set { _energy = value; }
        }
        private uint _sceneId;
        [ProtoMember(10, IsRequired = true, Name=@"sceneId", DataFormat = DataFormat.TwosComplement)]
        public uint sceneId
        {
            get { return _sceneId; }
            set { _sceneId = value; }
        }
        /// <summary>
        /// The fighting powers are signed; with TwosComplement a negative value is sign-extended to
        /// 64 bits and always takes ten bytes.
        /// </summary>
        private int _herosFightingPower;
        [ProtoMember(11, IsRequired = true, Name=@"herosFightingPower", DataFormat = DataFormat.TwosComplement)]
        public int herosFightingPower
        {
            get { return _herosFightingPower; }
            set { _herosFightingPower = value; }
        }
        private int _troopsFightingPower;
        [ProtoMember(12, IsRequired = true, Name=@"troopsFightingPower", DataFormat = DataFormat.TwosComplement)]
        public int troopsFightingPower
        {
            get { return _troopsFightingPower; }
            set { _troopsFightingPower = value; }
        }
        /// <summary>
        /// Stores fields with tags unknown to this class so they are kept through a read and
        /// re-write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
