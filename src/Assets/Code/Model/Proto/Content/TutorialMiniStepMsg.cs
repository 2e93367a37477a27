using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class TutorialMiniStepMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "availableLures", DataFormat = DataFormat.Default)]
        public List<string> availableLures { get; set; } = new List<string>();

        [ProtoMember(3, IsRequired = false, Name = "character", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg character { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "order", DataFormat = DataFormat.Default)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "stepType", DataFormat = DataFormat.Default)]
        public string stepType { get; set; } = "";

        [ProtoIgnore]
        public bool stepTypeSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "translationTag", DataFormat = DataFormat.Default)]
        public string translationTag { get; set; } = "";

        [ProtoIgnore]
        public bool translationTagSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "translations", DataFormat = DataFormat.Default)]
        public List<string> translations { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
