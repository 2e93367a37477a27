using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class AchievementLevelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "order", DataFormat = DataFormat.TwosComplement)]
        public int order { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "questId", DataFormat = DataFormat.Default)]
        public string questId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.Default)]
        public string rewardId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
