using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class CurrentStoryQuestInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "questId", DataFormat = DataFormat.Default)]
        public string questId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "locked", DataFormat = DataFormat.Default)]
        public bool locked { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "requiredLureId", DataFormat = DataFormat.Default)]
        public string requiredLureId { get; set; }

        [ProtoIgnore]
        public bool requiredLureIdSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "requiredLureLevel", DataFormat = DataFormat.TwosComplement)]
        public int requiredLureLevel { get; set; }

        [ProtoIgnore]
        public bool requiredLureLevelSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
