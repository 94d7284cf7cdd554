/*
 * Defines AllianceInfo, a five-field record of which four are required strings and ids, and
 * S2C_GetAllianceInfoByDbidResp, which returns any number of those records in a repeated field.
 * Every AllianceInfo field is required, so numeric fields are sent even when zero. The string
 * backing fields start as null. The response exposes only a readonly list, which is never null and
 * is appended to on decode.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "AllianceInfo")]
    public class AllianceInfo : IExtensible
    {
        public AllianceInfo() {}
        
        private uint _allianceId;
        /// <summary>
        /// allianceId is field 1, written as a varint after key 8.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "allianceId", DataFormat = DataFormat.TwosComplement)]
        public uint allianceId {
            get { return _allianceId; }
            set { _allianceId = value; }
        }
        private string _name;
        [ProtoMember(2, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }
        private string _shortName;
        [ProtoMember(3, IsRequired = true, Name = "shortName", DataFormat = DataFormat.Default)]
        public string shortName {
            get { return _shortName; }
            set { _shortName = value; }
        }
        private string _banner;
        [ProtoMember(4, IsRequired = true, Name = "banner", DataFormat = DataFormat.Default)]
        public string banner {
            get { return _banner; }
            set { _banner = value; }
        }
        private uint _mainLanguage;
        /// <summary>
        /// mainLanguage is a uint varint, so it is not sign-extended and stays at one byte for
        /// values below 128.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = "mainLanguage", DataFormat = DataFormat.TwosComplement)]
        public uint mainLanguage {
            get { return _mainLanguage; }
            set { _mainLanguage = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = "S2C_GetAllianceInfoByDbidResp")]
    public class S2C_GetAllianceInfoByDbidResp : IExtensible
    {
        public S2C_GetAllianceInfoByDbidResp() {}
        
        /// <summary>
        /// Records are written one per field-1 entry, in list order. The list is not keyed, so
        /// duplicate allianceId values are neither detected nor merged.
        /// </summary>
        private readonly List<AllianceInfo> _infos = new List<AllianceInfo>();
        [ProtoMember(1, Name = "infos",DataFormat = DataFormat.Default)]
        public List<AllianceInfo> infos
        {
            get { return _infos; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
