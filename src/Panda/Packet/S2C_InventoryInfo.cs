/*
 * Wraps an inventory update in a protobuf message whose only field, tag 1, repeats one
 * GM_ItemInstance per item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The player's items (S2C_InventoryInfoUpdate).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_InventoryInfo")]
    public class S2C_InventoryInfo : IExtensible
    {
        public S2C_InventoryInfo() {}
        
        /// <summary>
        /// Readonly and built up front, so it is never null: decoding appends each item, and a
        /// message without items leaves it empty.
        /// </summary>
        private readonly List<GM_ItemInstance> _items = new List<GM_ItemInstance>();
        [ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
        public List<GM_ItemInstance> items
        {
            get { return _items; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
