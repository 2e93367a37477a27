using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class BoosterShopItemMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public string reward { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "mostPopular", DataFormat = DataFormat.Default)]
        public bool mostPopular { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "bestOffer", DataFormat = DataFormat.Default)]
        public bool bestOffer { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "shopItemsForFishery", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg> shopItemsForFishery { get; set; } = new List<Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg>();

        [ProtoMember(9, IsRequired = false, Name = "boosterType", DataFormat = DataFormat.Default)]
        public string boosterType { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "frameColor", DataFormat = DataFormat.Default)]
        public string frameColor { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "textColor", DataFormat = DataFormat.Default)]
        public string textColor { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
