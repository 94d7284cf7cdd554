/*
 * Wraps one required signed integer, value, at tag 1 as a single-value message. A negative value
 * is sent as a ten-byte varint, so -1 makes an eleven-byte message.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_IntValue")]
    public class GM_IntValue : IExtensible
    {
        public GM_IntValue() {}
        
        private int _value;
        [ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
