/*
 * Defines a protobuf-net message holding an unsigned index and a signed progress value;
 * S2C_PhaseTaskInfoResp carries a list of these in its data field. Both fields are marked
 * required, so protobuf-net writes them even when they are zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhaseTaskProgress")]
    public class PhaseTaskProgress : global::ProtoBuf.IExtensible
    {
        private uint _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// progress is signed and uses TwosComplement rather than ZigZag, so a value such as -1
        /// takes ten bytes on the wire while 1 takes one.
        /// </summary>
        private int _progress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        /// <summary>
        /// Keeps fields read from the stream whose tags this class does not declare, so they are
        /// written back out when the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
