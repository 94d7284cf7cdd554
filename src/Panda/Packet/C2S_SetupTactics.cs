/*
 * Sends one hero's layout to the server as a protobuf-net message. dbid, pos_x and pos_z are
 * required and always written. heroSlotInfos is a repeated field, filled by adding to the list its
 * getter hands out.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// A hero's troop layout: the hero's tile in pos_x and pos_z, each troop slot in heroSlotInfos.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2S_SetupTactics")]
    public class C2S_SetupTactics : IExtensible
    {
        public C2S_SetupTactics() {}
        
        private uint _dbid;
        [ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private int _pos_x;
        [ProtoMember(2, IsRequired = true, Name=@"pos_x", DataFormat = DataFormat.TwosComplement)]
        public int pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [ProtoMember(3, IsRequired = true, Name=@"pos_z", DataFormat = DataFormat.TwosComplement)]
        public int pos_z
        {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        /// <summary>
        /// The list is created with the object and has no setter, so it is never null and callers
        /// add to it rather than assign one. protobuf-net adds decoded entries to it, each entry
        /// goes out as its own sub-message, and an empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GM_HeroSlot> _heroSlotInfos = new global::System.Collections.Generic.List<GM_HeroSlot>();
        [ProtoMember(4, Name=@"heroSlotInfos", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<GM_HeroSlot> heroSlotInfos
        {
            get { return _heroSlotInfos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
