/*
 * Carries one mail as a protocol buffer message. It holds a dbid, title and text as raw byte
 * arrays, to and from as strings, signed time, type and state, and two repeated integer lists,
 * items and numbers. The required fields are always written, while the lists are written element
 * by element and omitted when empty. Because title and text are bytes, the serializer applies no
 * text encoding to them, and the reader decides how to turn them into text.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_MailDetail")]
    public class GM_MailDetail : IExtensible
    {
        public GM_MailDetail() {}
        
        private uint _dbid;
        [ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private byte[] _title;
        /// <summary>
        /// byte[] rather than string, so the content goes to the wire as-is and, unlike a string
        /// field, need not be valid UTF-8.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = DataFormat.Default)]
        public byte[] title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _to;
        [ProtoMember(3, IsRequired = true, Name=@"to", DataFormat = DataFormat.Default)]
        public string to
        {
            get { return _to; }
            set { _to = value; }
        }
        private string _from;
        [ProtoMember(4, IsRequired = true, Name=@"from", DataFormat = DataFormat.Default)]
        public string from
        {
            get { return _from; }
            set { _from = value; }
        }
        private byte[] _text;
        [ProtoMember(5, IsRequired = true, Name=@"text", DataFormat = DataFormat.Default)]
        public byte[] text
        {
            get { return _text; }
            set { _text = value; }
        }
        private int _time;
        /// <summary>
        /// time, type and state are signed ints with no unit or set of values fixed here, and they
        /// are written even when zero.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _type;
        [ProtoMember(7, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _state;
        [ProtoMember(8, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _items = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// items and numbers are separate repeated fields at tags 9 and 10. Nothing in the class
        /// keeps them the same length, so any pairing by index depends on the code that fills them.
        /// </summary>
        [ProtoMember(9, Name=@"items", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> items
        {
            get { return _items; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _numbers = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed, so each element gets its own key byte, and three numbers such as 1, 2, 3
        /// take six bytes. Getter only, so decoding appends into this list.
        /// </summary>
        [ProtoMember(10, Name=@"numbers", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> numbers
        {
            get { return _numbers; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
