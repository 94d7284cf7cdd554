/*
 * Defines S2C_GetActivityInfo, one entry of five required fields, and S2C_GetActivityListResp,
 * which carries a repeated list of those entries. Each entry is written as its own
 * length-delimited field-1 element of the list message, in list order. Both classes keep unknown
 * fields in an extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_GetActivityInfo")]
    public class S2C_GetActivityInfo : IExtensible
    {
        public S2C_GetActivityInfo() {}
        
        private uint _type;
        /// <summary>
        /// All five fields are required, so type, mark, key and priority are sent even when they
        /// are 0. The name backing field starts as null.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public uint type {
            get { return _type; }
            set { _type = value; }
        }
        private string _name;
        [ProtoMember(2, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private uint _mark;
        [ProtoMember(3, IsRequired = true, Name = "mark", DataFormat = DataFormat.TwosComplement)]
        public uint mark {
            get { return _mark; }
            set { _mark = value; }
        }
        private uint _key;
        [ProtoMember(4, IsRequired = true, Name = "key", DataFormat = DataFormat.TwosComplement)]
        public uint key {
            get { return _key; }
            set { _key = value; }
        }
        private uint _priority;
        /// <summary>
        /// priority is only carried here; nothing in this file sorts or filters the entries by it.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "priority", DataFormat = DataFormat.TwosComplement)]
        public uint priority {
            get { return _priority; }
            set { _priority = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The list message is declared in the same file as its element type and holds nothing but the
    /// readonly list and the extension object, so an empty response decodes to an empty list.
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_GetActivityListResp")]
    public class S2C_GetActivityListResp : IExtensible
    {
        public S2C_GetActivityListResp() {}
        
        private readonly List<S2C_GetActivityInfo> _infos = new List<S2C_GetActivityInfo>();
        [ProtoMember(1, Name = "infos",DataFormat = DataFormat.Default)]
        public List<S2C_GetActivityInfo> infos
        {
            get { return _infos; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
