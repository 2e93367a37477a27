using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GearMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "basicContestIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicContestIconAssetBundleEntry { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "basicGearModelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicGearModelAssetBundleEntry { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "basicLargeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicLargeIconAssetBundleEntry { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "basicSmallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg basicSmallIconAssetBundleEntry { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "basicTranslationId", DataFormat = DataFormat.Default)]
        public string basicTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool basicTranslationIdSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "gearPackIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg gearPackIcon { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "lineModelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg lineModelAssetBundleEntry { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "premiumContestIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumContestIconAssetBundleEntry { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "premiumGearModelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumGearModelAssetBundleEntry { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "premiumLargeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumLargeIconAssetBundleEntry { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "premiumLineModelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumLineModelAssetBundleEntry { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "premiumSmallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg premiumSmallIconAssetBundleEntry { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "premiumTranslationId", DataFormat = DataFormat.Default)]
        public string premiumTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool premiumTranslationIdSpecified { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "premiumUpgradePrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg premiumUpgradePrice { get; set; }

        [ProtoMember(16, Name = "premiumUpgrades", DataFormat = DataFormat.Default)]
        public List<string> premiumUpgrades { get; set; } = new List<string>();

        [ProtoMember(17, IsRequired = false, Name = "profficiencyMultiplier", DataFormat = DataFormat.TwosComplement)]
        public int profficiencyMultiplier { get; set; }

        [ProtoIgnore]
        public bool profficiencyMultiplierSpecified { get; set; }

        [ProtoMember(18, Name = "upgrades", DataFormat = DataFormat.Default)]
        public List<string> upgrades { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
