using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FishMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "bravery", DataFormat = DataFormat.Default)]
        public string bravery { get; set; } = "";

        [ProtoIgnore]
        public bool braverySpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "comboSizeZone", DataFormat = DataFormat.FixedSize)]
        public float comboSizeZone { get; set; }

        [ProtoIgnore]
        public bool comboSizeZoneSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "descriptionTranslationId", DataFormat = DataFormat.Default)]
        public string descriptionTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool descriptionTranslationIdSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "fishCategory", DataFormat = DataFormat.Default)]
        public string fishCategory { get; set; } = "";

        [ProtoIgnore]
        public bool fishCategorySpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "hp", DataFormat = DataFormat.TwosComplement)]
        public int hp { get; set; }

        [ProtoIgnore]
        public bool hpSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "iconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg iconAssetBundleEntry { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "infoTranslationId", DataFormat = DataFormat.Default)]
        public string infoTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool infoTranslationIdSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "isBoss", DataFormat = DataFormat.Default)]
        public bool isBoss { get; set; }

        [ProtoIgnore]
        public bool isBossSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "maxPoints", DataFormat = DataFormat.TwosComplement)]
        public int maxPoints { get; set; }

        [ProtoIgnore]
        public bool maxPointsSpecified { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "maxWeight", DataFormat = DataFormat.FixedSize)]
        public float maxWeight { get; set; }

        [ProtoIgnore]
        public bool maxWeightSpecified { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "modelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg modelAssetBundleEntry { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "rank", DataFormat = DataFormat.Default)]
        public string rank { get; set; } = "";

        [ProtoIgnore]
        public bool rankSpecified { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "sizeOnScreen", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg sizeOnScreen { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
