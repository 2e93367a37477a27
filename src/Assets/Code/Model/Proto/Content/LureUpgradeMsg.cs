using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureUpgradeMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fuseExpReward", DataFormat = DataFormat.TwosComplement)]
        public int fuseExpReward { get; set; }

        [ProtoIgnore]
        public bool fuseExpRewardSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fusionPrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg fusionPrice { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fusionQuantity", DataFormat = DataFormat.TwosComplement)]
        public int fusionQuantity { get; set; }

        [ProtoIgnore]
        public bool fusionQuantitySpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "meanWeight", DataFormat = DataFormat.FixedSize)]
        public float meanWeight { get; set; }

        [ProtoIgnore]
        public bool meanWeightSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "modelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg modelAssetBundleEntry { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "probablity", DataFormat = DataFormat.FixedSize)]
        public float probablity { get; set; }

        [ProtoIgnore]
        public bool probablitySpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "weightStandardDeviance", DataFormat = DataFormat.FixedSize)]
        public float weightStandardDeviance { get; set; }

        [ProtoIgnore]
        public bool weightStandardDevianceSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
