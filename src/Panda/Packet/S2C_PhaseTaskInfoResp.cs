/*
 * Defines the S2C_PhaseTaskInfoResp protobuf-net message: a required chapter number plus a
 * repeated list of PhaseTaskProgress entries under tag 2.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Panda.Packet
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PhaseTaskInfoResp")]
    public class S2C_PhaseTaskInfoResp : global::ProtoBuf.IExtensible
    {
        private uint _chapter;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chapter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint chapter
        {
            get { return _chapter; }
            set { _chapter = value; }
        }
        /// <summary>
        /// The list is created once and has no setter. Deserialization appends each decoded
        /// PhaseTaskProgress to this same list, and an empty list writes nothing for tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PhaseTaskProgress> _data = new global::System.Collections.Generic.List<PhaseTaskProgress>();
        [global::ProtoBuf.ProtoMember(2, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PhaseTaskProgress> data
        {
            get { return _data; }
        }
  /// <summary>
  /// Keeps unrecognized fields so they survive a read-then-write round trip.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
