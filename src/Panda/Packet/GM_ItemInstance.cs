/*
 * Describes one item instance as a message with an id, a dataId, a stack count and an extInfo
 * string, all required. The three ints are signed varints. extInfo is length-prefixed text whose
 * content the class does not interpret.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_ItemInstance")]
    public class GM_ItemInstance : IExtensible
    {
        public GM_ItemInstance() {}
        
        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _dataId;
        [ProtoMember(2, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private int _stack;
        [ProtoMember(3, IsRequired = true, Name=@"stack", DataFormat = DataFormat.TwosComplement)]
        public int stack
        {
            get { return _stack; }
            set { _stack = value; }
        }
        private string _extInfo;
        /// <summary>
        /// extInfo is a plain string in this message, whereas GM_MailDetail keeps its title and
        /// text as raw bytes. Because the field is required, an empty string is still written as a
        /// key and a zero length.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"extInfo", DataFormat = DataFormat.Default)]
        public string extInfo
        {
            get { return _extInfo; }
            set { _extInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
