using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// A path on the battlefield: its tiles in walking order, each as GM_TwoIntValue (x, z).
    /// </summary>
    [Serializable, ProtoContract(Name=@"GM_Path")]
    public class GM_Path : IExtensible
    {
        public GM_Path() {}
        
        private readonly global::System.Collections.Generic.List<GM_TwoIntValue> _points = new global::System.Collections.Generic.List<GM_TwoIntValue>();
        [ProtoMember(1, Name=@"points", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<GM_TwoIntValue> points
        {
            get { return _points; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
