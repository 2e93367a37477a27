using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class QuestCompletedMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "questId", DataFormat = DataFormat.Default)]
        public string questId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "questType", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Quest.Type questType { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
