/*
 * Groups several troop entries into one message: the dataIds and numbers lists are repeated fields
 * beside a single required time and slot. The two lists are separate on the wire and nothing in
 * the class ties their lengths together, so any pairing by index is up to the code that fills
 * them.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_CanRefreshTroopGroup")]
    public class GM_CanRefreshTroopGroup : IExtensible
    {
        public GM_CanRefreshTroopGroup() {}
        
        /// <summary>
        /// Read-only with no setter, so protobuf-net adds decoded elements to this same list. The
        /// field is not packed, so each element is written with its own tag-1 key, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _dataIds = new global::System.Collections.Generic.List<int>();
        [ProtoMember(1, Name=@"dataIds", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> dataIds
        {
            get { return _dataIds; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _numbers = new global::System.Collections.Generic.List<int>();
        [ProtoMember(2, Name=@"numbers", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> numbers
        {
            get { return _numbers; }
        }
  
        private int _time;
        [ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _slot;
        [ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
