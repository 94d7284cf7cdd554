/*
 * Holds one miracle's state as decoded by protobuf-net. It has three required members, uuid and
 * time signed and state unsigned, each read by its member number.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// A miracle of the world (S2C_MiracleInfoResp.infos): its id, its MiracleState and the second
    /// that state ends.
    /// </summary>
    [Serializable, ProtoContract(Name=@"MiracleStateInfo")]
    public class MiracleStateInfo : IExtensible
    {
        public MiracleStateInfo() {}
        
        private int _uuid;
        [ProtoMember(1, IsRequired = true, Name=@"uuid", DataFormat = DataFormat.TwosComplement)]
        public int uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        /// <summary>
        /// state is kept as a raw uint rather than an enum type, so any number the server sends
        /// decodes without a check.
        /// </summary>
        private uint _state;
        [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// time is a signed 32-bit second, so values past 2147483647 cannot be held.
        /// </summary>
        private int _time;
        [ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
