/*
 * A protobuf message with the required VIP level, tag 1, and a repeated list of signed values, tag
 * 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The player's VIP level and its values by VipState (S2C_VipInfoUpdate).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_VipInfo")]
    public class S2C_VipInfo : IExtensible
    {
        public S2C_VipInfo() {}
        
        /// <summary>
        /// Required, so a level of 0 is still written.
        /// </summary>
        private uint _level;
        [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Not packed, so each value is its own tag-2 varint; entries keep their wire order, and
        /// the list is never null, only empty when none arrive.
        /// </summary>
        private readonly List<int> _orders = new List<int>();
        [ProtoMember(2, Name=@"orders", DataFormat = DataFormat.TwosComplement)]
        public List<int> orders
        {
            get { return _orders; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
