/*
 * Defines two protobuf-net messages: FightRankInfo, one ranking row with seven required fields,
 * and S2C_FightRankResp, which wraps a repeated list of those rows together with the receiver's
 * own rank. Rows are written in list order, each as its own field-1 entry, so any ordering the
 * caller needs must already be present in the list. Both classes keep unknown fields in an
 * extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "FightRankInfo")]
    public class FightRankInfo : IExtensible
    {
        public FightRankInfo() {}
        
        private uint _rank;
        /// <summary>
        /// Every FightRankInfo member is required, so zeros and other default values are still
        /// written. For example, rank 0 is sent as key 8 followed by one zero byte.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank {
            get { return _rank; }
            set { _rank = value; }
        }
        private uint _fight;
        [ProtoMember(2, IsRequired = true, Name = "fight", DataFormat = DataFormat.TwosComplement)]
        public uint fight {
            get { return _fight; }
            set { _fight = value; }
        }
        private uint _level;
        [ProtoMember(3, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public uint level {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The string backing fields start as null, because this class has no initializers or
        /// DefaultValue attributes, unlike playerName in the cell message.
        /// </summary>
        private string _name;
        [ProtoMember(4, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private string _icon;
        [ProtoMember(5, IsRequired = true, Name = "icon", DataFormat = DataFormat.Default)]
        public string icon {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _allianceShortName;
        [ProtoMember(6, IsRequired = true, Name = "allianceShortName", DataFormat = DataFormat.Default)]
        public string allianceShortName {
            get { return _allianceShortName; }
            set { _allianceShortName = value; }
        }
        private string _allianceBanner;
        [ProtoMember(7, IsRequired = true, Name = "allianceBanner", DataFormat = DataFormat.Default)]
        public string allianceBanner {
            get { return _allianceBanner; }
            set { _allianceBanner = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = "S2C_FightRankResp")]
    public class S2C_FightRankResp : IExtensible
    {
        public S2C_FightRankResp() {}
        
        /// <summary>
        /// Each FightRankInfo in data is written as a separate length-delimited entry under key (1
        /// &lt;&lt; 3) | 2 = 10. An empty list writes nothing for field 1.
        /// </summary>
        private readonly List<FightRankInfo> _data = new List<FightRankInfo>();
        [ProtoMember(1, Name = "data",DataFormat = DataFormat.Default)]
        public List<FightRankInfo> data
        {
            get { return _data; }
        }
        /// <summary>
        /// selfRank is field 2 and is required, so it is sent even when it is 0.
        /// </summary>
        private uint _selfRank;
        [ProtoMember(2, IsRequired = true, Name = "selfRank", DataFormat = DataFormat.TwosComplement)]
        public uint selfRank {
            get { return _selfRank; }
            set { _selfRank = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
