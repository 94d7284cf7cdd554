/*
 * Describes one troop entry with a time value as a protocol buffer message of four required signed
 * integers at tags 1 to 4. All four are written on every serialization, even when zero, so a
 * receiver always sees each field.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_CanRefreshTroop")]
    public class GM_CanRefreshTroop : IExtensible
    {
        public GM_CanRefreshTroop() {}
        
        private int _dataId;
        [ProtoMember(1, IsRequired = true, Name=@"dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId
        {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private int _number;
        [ProtoMember(2, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _time;
        /// <summary>
        /// time is a plain int encoded as a varint. The shown code gives it no unit or range, and a
        /// value of 0 is still sent because the field is required.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _slot;
        [ProtoMember(4, IsRequired = true, Name=@"slot", DataFormat = DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
