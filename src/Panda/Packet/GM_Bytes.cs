/*
 * Wraps one required byte array at tag 1 as a length-prefixed protocol buffer field. The bytes are
 * written as they are, with no text encoding, so sender and receiver decide what format they hold.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_Bytes")]
    public class GM_Bytes : IExtensible
    {
        public GM_Bytes() {}
        
        private byte[] _data;
        [ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = DataFormat.Default)]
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
