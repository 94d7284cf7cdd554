/*
 * Defines the S2C_PaymentInfos protobuf-net message with three required fields: sdkType, itemID
 * and ext. Because they are required, protobuf-net writes the numeric fields even when they are 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PaymentInfos")]
    public class S2C_PaymentInfos : global::ProtoBuf.IExtensible
    {
        private uint _sdkType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sdkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sdkType
        {
            get { return _sdkType; }
            set { _sdkType = value; }
        }
        private uint _itemID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemID
        {
            get { return _itemID; }
            set { _itemID = value; }
        }
        /// <summary>
        /// Unlike the optional messages, _ext has no initializer, so it is null until it is
        /// assigned or filled in by deserialization.
        /// </summary>
        private string _ext;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ext
        {
            get { return _ext; }
            set { _ext = value; }
        }
        /// <summary>
        /// Holds any fields with tags this class does not declare, so protobuf-net can write them
        /// back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
