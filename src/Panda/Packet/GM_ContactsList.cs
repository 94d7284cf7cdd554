/*
 * Bundles any number of GM_Contacts entries into one message through a single repeated field at
 * tag 1. Each entry is written as its own length-prefixed submessage, and an empty list produces
 * an empty message.
 */
using System;
using ProtoBuf;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name=@"GM_ContactsList")]
    public class GM_ContactsList : IExtensible
    {
        public GM_ContactsList() {}
        
        /// <summary>
        /// Getter only, so decoding appends into this list, and reusing an instance across decodes
        /// accumulates entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GM_Contacts> _infos = new global::System.Collections.Generic.List<GM_Contacts>();
        [ProtoMember(1, Name=@"infos", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<GM_Contacts> infos
        {
            get { return _infos; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
