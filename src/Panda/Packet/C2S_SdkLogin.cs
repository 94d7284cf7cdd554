/*
 * Carries one SDK sign-in from client to server as a protobuf-net message. The caller fills all
 * four required members, and protobuf-net writes each one under its ProtoMember number. SDK_TYPE
 * names the one SDK the message can carry, and its value goes on the wire as a varint.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [ProtoContract(Name=@"SDK_TYPE")]
    public enum SDK_TYPE
    {
        /// <summary>
        /// Enum members travel by number, so SDK_EnjoyGame goes out as 1. The ProtoEnum name
        /// matters only to schema tools; changing the number breaks agreement with the server.
        /// </summary>
        [ProtoEnum(Name=@"SDK_EnjoyGame")]
        SDK_EnjoyGame = 1
    }

    /// <summary>
    /// A sign-in through an SDK: the SDK's user in arg1, its token in arg2, extra JSON in ext.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2S_SdkLogin")]
    public class C2S_SdkLogin : IExtensible
    {
        public C2S_SdkLogin() {}
        
        private SDK_TYPE _sdkType;
        [ProtoMember(1, IsRequired = true, Name=@"sdkType", DataFormat = DataFormat.TwosComplement)]
        public SDK_TYPE sdkType
        {
            get { return _sdkType; }
            set { _sdkType = value; }
        }
        private string _arg1;
        [ProtoMember(2, IsRequired = true, Name=@"arg1", DataFormat = DataFormat.Default)]
        public string arg1
        {
            get { return _arg1; }
            set { _arg1 = value; }
        }
        private string _arg2;
        [ProtoMember(3, IsRequired = true, Name=@"arg2", DataFormat = DataFormat.Default)]
        public string arg2
        {
            get { return _arg2; }
            set { _arg2 = value; }
        }
        private string _ext;
        [ProtoMember(4, IsRequired = true, Name=@"ext", DataFormat = DataFormat.Default)]
        public string ext
        {
            get { return _ext; }
            set { _ext = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
