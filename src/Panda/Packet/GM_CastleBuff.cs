/*
 * Describes one castle buff as a protocol buffer message: a buffId, beginTme and endTme as signed
 * integers, and an unsigned target, at tags 1 to 4. All four are required, so each is written on
 * every serialization.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_CastleBuff")]
    public class GM_CastleBuff : IExtensible
    {
        public GM_CastleBuff() {}
        
        private int _buffId;
        [ProtoMember(1, IsRequired = true, Name=@"buffId", DataFormat = DataFormat.TwosComplement)]
        public int buffId
        {
            get { return _buffId; }
            set { _buffId = value; }
        }
        private int _beginTme;
        /// <summary>
        /// beginTme and endTme are independent fields, and the class enforces no order between
        /// them. As signed varints, negative values would each take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"beginTme", DataFormat = DataFormat.TwosComplement)]
        public int beginTme
        {
            get { return _beginTme; }
            set { _beginTme = value; }
        }
        private int _endTme;
        [ProtoMember(3, IsRequired = true, Name=@"endTme", DataFormat = DataFormat.TwosComplement)]
        public int endTme
        {
            get { return _endTme; }
            set { _endTme = value; }
        }
        private uint _target;
        /// <summary>
        /// target is a uint, encoded as an unsigned varint, unlike the signed ints beside it.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"target", DataFormat = DataFormat.TwosComplement)]
        public uint target
        {
            get { return _target; }
            set { _target = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
