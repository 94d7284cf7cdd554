/*
 * Places a hero in a slot at pos_x and pos_z, with dataId and number as optional extras. The first
 * three fields are required. dataId and number are optional with a default of 0, so they are left
 * off the wire when 0 and read back as 0 when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_HeroSlot")]
    public class GM_HeroSlot : IExtensible
    {
        public GM_HeroSlot() {}
        
        private int _slot;
        [ProtoMember(1, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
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
        /// DefaultValue(0) together with IsRequired = false means a zero is never written, so a
        /// receiver cannot tell a sent 0 from a missing field.
        /// </summary>
        private int _dataId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private int _number = default(int);
        /// <summary>
        /// number follows the same rule: setting it to 5 writes key 0x28 and then 0x05, while 0
        /// writes nothing.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
