/*
 * Wraps one required string as a protobuf-net message, so the string goes on the wire under member
 * number 1 even when it is empty.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Single-string wrapper, as for a new player name, signature or icon.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_StringValue")]
    public class GM_StringValue : IExtensible
    {
        public GM_StringValue() {}
        
        /// <summary>
        /// The field is null until it is set or decoded.
        /// </summary>
        private string _value;
        [ProtoMember(1, IsRequired = true, Name=@"value", DataFormat = DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
