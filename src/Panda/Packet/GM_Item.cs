/*
 * Identifies an item by bagType and idx and gives its count, as three required signed integers at
 * tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_Item")]
    public class GM_Item : IExtensible
    {
        public GM_Item() {}
        
        private int _bagType;
        [ProtoMember(1, IsRequired = true, Name=@"bagType", DataFormat = DataFormat.TwosComplement)]
        public int bagType
        {
            get { return _bagType; }
            set { _bagType = value; }
        }
        private int _idx;
        /// <summary>
        /// idx is a signed int, so the message itself allows negative values, and the class bounds
        /// neither idx nor count.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"idx", DataFormat = DataFormat.TwosComplement)]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }
        private int _count;
        [ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
