using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class StoryQuestMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "characterID", DataFormat = DataFormat.Default)]
        public string characterID { get; set; } = "";

        [ProtoIgnore]
        public bool characterIDSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "introTranslations", DataFormat = DataFormat.Default)]
        public List<string> introTranslations { get; set; } = new List<string>();

        [ProtoMember(3, IsRequired = false, Name = "order", DataFormat = DataFormat.Default)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "outroTranslations", DataFormat = DataFormat.Default)]
        public List<string> outroTranslations { get; set; } = new List<string>();

        [ProtoMember(5, IsRequired = false, Name = "questDescriptionId", DataFormat = DataFormat.Default)]
        public string questDescriptionId { get; set; } = "";

        [ProtoIgnore]
        public bool questDescriptionIdSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "questID", DataFormat = DataFormat.Default)]
        public string questID { get; set; } = "";

        [ProtoIgnore]
        public bool questIDSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "requiredLure", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.StoryQuestLureMsg requiredLure { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "thumbnailIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg thumbnailIcon { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "titleTranslationId", DataFormat = DataFormat.Default)]
        public string titleTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool titleTranslationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
