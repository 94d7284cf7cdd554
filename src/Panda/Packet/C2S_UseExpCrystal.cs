/*
 * Asks the server to use exp crystals on one hero. heroDbid is required, and each GM_TwoIntValue
 * in crystals is written as its own sub-message, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// Exp crystals used on a hero: the hero and the crystals as (item id, count).
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2S_UseExpCrystal")]
    public class C2S_UseExpCrystal : IExtensible
    {
        public C2S_UseExpCrystal() {}
        
        private uint _heroDbid;
        [ProtoMember(1, IsRequired = true, Name=@"heroDbid", DataFormat = DataFormat.TwosComplement)]
        public uint heroDbid
        {
            get { return _heroDbid; }
            set { _heroDbid = value; }
        }
        /// <summary>
        /// The list is read-only and created up front, so callers add pairs to it instead of
        /// assigning a list. With no entries, only heroDbid is sent.
        /// </summary>
        private readonly List<GM_TwoIntValue> _crystals = new List<GM_TwoIntValue>();
        [ProtoMember(2, Name=@"crystals", DataFormat = DataFormat.Default)]
        public List<GM_TwoIntValue> crystals
        {
            get { return _crystals; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
