using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The caster id, the skill cast (0 for no action) and the recording data of the cast as raw
    /// bytes, which this class does not parse.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_CastSkillResp")]
    public class S2C_CastSkillResp : IExtensible
    {
        public S2C_CastSkillResp() {}
        
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _skillId;
        [ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
        public uint skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        private byte[] _data;
        [ProtoMember(3, IsRequired = true, Name=@"data", DataFormat = DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
