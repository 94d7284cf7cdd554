/*
 * Defines AllianceDominionInfo, a three-field required record, and S2C_GetAllianceDominionResp,
 * which combines two repeated lists with a required uint between them by field number. The lists
 * are fields 1 and 3, and canCollect is field 2. Both lists are readonly and never null. Decoding
 * appends into them, so reusing an instance for a second decode accumulates entries.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "AllianceDominionInfo")]
    public class AllianceDominionInfo : IExtensible
    {
        public AllianceDominionInfo() {}
        
        private int _type;
        /// <summary>
        /// type is a signed int with TwosComplement encoding, so a negative value takes ten bytes.
        /// uid and playerCount are unsigned varints.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }
        private uint _uid;
        [ProtoMember(2, IsRequired = true, Name = "uid", DataFormat = DataFormat.TwosComplement)]
        public uint uid {
            get { return _uid; }
            set { _uid = value; }
        }
        private uint _playerCount;
        [ProtoMember(3, IsRequired = true, Name = "playerCount", DataFormat = DataFormat.TwosComplement)]
        public uint playerCount {
            get { return _playerCount; }
            set { _playerCount = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = "S2C_GetAllianceDominionResp")]
    public class S2C_GetAllianceDominionResp : IExtensible
    {
        public S2C_GetAllianceDominionResp() {}
        
        private readonly List<GM_TreasureInfo> _rewards = new List<GM_TreasureInfo>();
        /// <summary>
        /// Each GM_TreasureInfo in rewards is written as a separate field-1 entry with key 10.
        /// </summary>
        [ProtoMember(1, Name = "rewards",DataFormat = DataFormat.Default)]
        public List<GM_TreasureInfo> rewards
        {
            get { return _rewards; }
        }
        private uint _canCollect;
        /// <summary>
        /// canCollect is a required uint, so 0 is written explicitly; nothing in this class limits
        /// it to 0 or 1.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = "canCollect", DataFormat = DataFormat.TwosComplement)]
        public uint canCollect {
            get { return _canCollect; }
            set { _canCollect = value; }
        }
        private readonly List<AllianceDominionInfo> _dominions = new List<AllianceDominionInfo>();
        /// <summary>
        /// Each dominion entry is written under key (3 &lt;&lt; 3) | 2 = 26.
        /// </summary>
        [ProtoMember(3, Name = "dominions",DataFormat = DataFormat.Default)]
        public List<AllianceDominionInfo> dominions
        {
            get { return _dominions; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
