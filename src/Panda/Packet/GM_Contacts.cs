/*
 * Describes one contact entry as a protocol buffer message: a dbid, a name, a level, an icon
 * string and a position, all required. The numeric fields are uint, encoded as unsigned varints,
 * and the strings are length-prefixed text. GM_ContactsList carries many of these in a repeated
 * field.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_Contacts")]
    public class GM_Contacts : IExtensible
    {
        public GM_Contacts() {}
        
        private uint _dbid;
        /// <summary>
        /// dbid is unsigned here, while ids such as dataId in the neighbouring messages are signed
        /// ints.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"dbid", DataFormat = DataFormat.TwosComplement)]
        public uint dbid
        {
            get { return _dbid; }
            set { _dbid = value; }
        }
        private string _name;
        [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _level;
        [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _icon;
        [ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private uint _position;
        /// <summary>
        /// position is a plain uint with no range set by the class, and because the field is
        /// required, 0 is sent like any other value.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"position", DataFormat = DataFormat.TwosComplement)]
        public uint position
        {
            get { return _position; }
            set { _position = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
