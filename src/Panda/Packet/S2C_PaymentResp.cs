/*
 * Defines the S2C_PaymentResp protobuf-net message with a required itemID and a required ext
 * string.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PaymentResp")]
    public class S2C_PaymentResp : global::ProtoBuf.IExtensible
    {
        private uint _itemID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// _ext has no initializer, so it stays null on a new instance until a value is assigned or
        /// read.
        /// </summary>
        private string _ext;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ext
        {
            get { return _ext; }
            set { _ext = value; }
        }
        /// <summary>
        /// Store for unrecognized fields, created only on demand by protobuf-net.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
