/*
 * Defines a protobuf-net message with four required scalar fields and a repeated field of
 * GM_ThreeUIntValue entries. The scalars are written even when zero, and the list starts empty and
 * is never null. An extension object keeps unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_GetArenaHeroInfoResp")]
    public class S2C_GetArenaHeroInfoResp : IExtensible
    {
        public S2C_GetArenaHeroInfoResp() {}
        
        private int _dataId;
        /// <summary>
        /// dataId is the only signed member here; with TwosComplement, a negative id encodes as ten
        /// bytes while fight, lv and phase stay unsigned varints.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "dataId", DataFormat = DataFormat.TwosComplement)]
        public int dataId {
            get { return _dataId; }
            set { _dataId = value; }
        }
        private uint _fight;
        [ProtoMember(2, IsRequired = true, Name = "fight", DataFormat = DataFormat.TwosComplement)]
        public uint fight {
            get { return _fight; }
            set { _fight = value; }
        }
        private uint _lv;
        [ProtoMember(3, IsRequired = true, Name = "lv", DataFormat = DataFormat.TwosComplement)]
        public uint lv {
            get { return _lv; }
            set { _lv = value; }
        }
        private uint _phase;
        [ProtoMember(4, IsRequired = true, Name = "phase", DataFormat = DataFormat.TwosComplement)]
        public uint phase {
            get { return _phase; }
            set { _phase = value; }
        }
        private readonly List<GM_ThreeUIntValue> _troops = new List<GM_ThreeUIntValue>();
        /// <summary>
        /// troops is field 5, so each element goes out under key (5 &lt;&lt; 3) | 2 = 42, one entry
        /// per item, in list order.
        /// </summary>
        [ProtoMember(5, Name = "troops",DataFormat = DataFormat.Default)]
        public List<GM_ThreeUIntValue> troops
        {
            get { return _troops; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
