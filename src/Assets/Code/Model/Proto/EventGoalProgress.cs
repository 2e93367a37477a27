using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventGoalProgress : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "goalId", DataFormat = DataFormat.Default)]
        public string goalId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "achievedNumber", DataFormat = DataFormat.TwosComplement)]
        public int achievedNumber { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "progress", DataFormat = DataFormat.TwosComplement)]
        public int progress { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
