/*
 * Holds one server announcement as decoded by protobuf-net. All three members are required, so
 * each is always written, zero or empty included.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// An announcement of the server (S2C_AnnouncementResult): its id, text and second.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_Announcement")]
    public class GM_Announcement : IExtensible
    {
        public GM_Announcement() {}
        
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _content;
        [ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// time is a signed 32-bit value, so it holds seconds only up to 2147483647.
        /// </summary>
        private int _time;
        [ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// protobuf-net keeps any member whose number this class lacks in this extension object,
        /// creating it only when asked. A copy that is encoded again keeps those members.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
