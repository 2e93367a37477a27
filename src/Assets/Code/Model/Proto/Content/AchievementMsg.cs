using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class AchievementMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "titleTranslationId", DataFormat = DataFormat.Default)]
        public string titleTranslationId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "achievementLevels", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AchievementLevelMsg> achievementLevels { get; set; } = new List<Assets.Code.Model.Proto.Content.AchievementLevelMsg>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
