/*
 * A protobuf message whose only field, tag 1, repeats a GM_TwoUIntValue pair per technology sub
 * type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// The player's technology additions (S2C_TechnologyInfosUpdate) as (TechnologySubType, addition).
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_TechnologyInfos")]
    public class S2C_TechnologyInfos : IExtensible
    {
        public S2C_TechnologyInfos() {}
        
        /// <summary>
        /// Readonly and never null; decoding appends each pair in wire order, and an update with
        /// none leaves it empty.
        /// </summary>
        private readonly List<GM_TwoUIntValue> _infos = new List<GM_TwoUIntValue>();
        [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
        public List<GM_TwoUIntValue> infos
        {
            get { return _infos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
