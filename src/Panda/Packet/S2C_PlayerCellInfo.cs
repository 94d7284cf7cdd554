/*
 * Defines the S2C_PlayerCellInfo protobuf-net message with eight required fields under tags 1 to
 * 8. Because every field is required, numeric values are written even when they are 0, unlike the
 * optional S2C_OtherPlayerCellInfo. The three string members have no initializer, so they are null
 * on a new instance until they are assigned or deserialized. Unknown tags are kept in the
 * extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PlayerCellInfo")]
    public class S2C_PlayerCellInfo : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// pos_x and pos_z are signed TwosComplement varints, so a negative value costs ten bytes.
        /// </summary>
        private int _pos_x;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos_x
        {
            get { return _pos_x; }
            set { _pos_x = value; }
        }
        private int _pos_z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos_z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pos_z
        {
            get { return _pos_z; }
            set { _pos_z = value; }
        }
        /// <summary>
        /// _name starts as null, not as the empty string, because it has no initializer.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _signature;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        /// <summary>
        /// icon, like name and signature, is a required string that starts as null.
        /// </summary>
        private string _icon;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// stateFlag is required, so even a value of 0 appears in the serialized output.
        /// </summary>
        private uint _stateFlag;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"stateFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stateFlag
        {
            get { return _stateFlag; }
            set { _stateFlag = value; }
        }
        /// <summary>
        /// Created lazily by protobuf-net only when unknown fields must be stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
