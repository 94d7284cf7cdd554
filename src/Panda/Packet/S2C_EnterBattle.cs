/*
 * Defines a protobuf-net message with two required scalar fields and a repeated field of
 * S2C_ActorBattleInfo entries, plus an extension object that keeps unknown fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Panda.Packet
{
    [Serializable, ProtoContract(Name = "S2C_EnterBattle")]
    public class S2C_EnterBattle : IExtensible
    {
        public S2C_EnterBattle() {}
        
        private uint _id;
        /// <summary>
        /// IsRequired = true makes protobuf-net write id and battleID even when they are 0, unlike
        /// the optional fields in the cell message.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public uint id {
            get { return _id; }
            set { _id = value; }
        }
        private int _battleID;
        [ProtoMember(2, IsRequired = true, Name = "battleID", DataFormat = DataFormat.TwosComplement)]
        public int battleID {
            get { return _battleID; }
            set { _battleID = value; }
        }
        /// <summary>
        /// The list is readonly and exposed only through a getter, so it is never null.
        /// Deserialization adds each field-3 entry to this list, so merging into an existing
        /// instance appends to what it already holds.
        /// </summary>
        private readonly List<S2C_ActorBattleInfo> _battleActors = new List<S2C_ActorBattleInfo>();
        [ProtoMember(3, Name = "battleActors",DataFormat = DataFormat.Default)]
        public List<S2C_ActorBattleInfo> battleActors
        {
            get { return _battleActors; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
