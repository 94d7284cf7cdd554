/*
 * A protobuf response with a repeated list of gift ids, tag 1, and one required end time, tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The special gifts on sale (S2C_SpecialGiftListResp): their ids and the second the mine gift
    /// ends.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_SpecialGiftListResp")]
    public class S2C_SpecialGiftListResp : IExtensible
    {
        public S2C_SpecialGiftListResp() {}
        
        /// <summary>
        /// Not packed, so each id travels as its own tag-1 varint; the list is never null and keeps
        /// the order the ids arrive in.
        /// </summary>
        private readonly List<uint> _keys = new List<uint>();
        [ProtoMember(1, Name=@"keys", DataFormat = DataFormat.TwosComplement)]
        public List<uint> keys
        {
            get { return _keys; }
        }
        /// <summary>
        /// Required, so it is written even when it is 0.
        /// </summary>
        private uint _mineEndTime;
        [ProtoMember(2, IsRequired = true, Name=@"mineEndTime", DataFormat = DataFormat.TwosComplement)]
        public uint mineEndTime
        {
            get { return _mineEndTime; }
            set { _mineEndTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
