using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShopBundleMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "contentTranslationId", DataFormat = DataFormat.Default)]
        public string contentTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool contentTranslationIdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "inGamePrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg inGamePrice { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg price { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.Default)]
        public string rewardId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardIdSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "shopModel", DataFormat = DataFormat.Default)]
        public string shopModel { get; set; } = "";

        [ProtoIgnore]
        public bool shopModelSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "titleTranslationId", DataFormat = DataFormat.Default)]
        public string titleTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool titleTranslationIdSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "valueMultiplier", DataFormat = DataFormat.FixedSize)]
        public float valueMultiplier { get; set; }

        [ProtoIgnore]
        public bool valueMultiplierSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "valuePercent", DataFormat = DataFormat.FixedSize)]
        public float valuePercent { get; set; }

        [ProtoIgnore]
        public bool valuePercentSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
