using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShopItemMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "bestOffer", DataFormat = DataFormat.Default)]
        public bool bestOffer { get; set; }

        [ProtoIgnore]
        public bool bestOfferSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "defaultPrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg defaultPrice { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "lockId", DataFormat = DataFormat.Default)]
        public string lockId { get; set; } = "";

        [ProtoIgnore]
        public bool lockIdSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "mostPopular", DataFormat = DataFormat.Default)]
        public bool mostPopular { get; set; }

        [ProtoIgnore]
        public bool mostPopularSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public string reward { get; set; } = "";

        [ProtoIgnore]
        public bool rewardSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
