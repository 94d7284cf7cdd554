using System;
using ProtoBuf;

namespace Panda.Packet
{
    /// <summary>
    /// One troop of the player, in the lists of S2C_GetPlayerTroopInfosResp and in
    /// S2C_PlayerTroopInfoUpdate with its TroopState: the TroopDB id, the number (0 removes it) and the
    /// second its healing ends.
    /// </summary>
    [Serializable, ProtoContract(Name=@"S2C_PlayerTroopInfo")]
    public class S2C_PlayerTroopInfo : IExtensible
    {
        public S2C_PlayerTroopInfo() {}
        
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
        [ProtoMember(3, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private uint _state;
        [ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
