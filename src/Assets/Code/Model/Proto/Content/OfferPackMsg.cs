using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class OfferPackMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "bundleId", DataFormat = DataFormat.Default)]
        public string bundleId { get; set; } = "";

        [ProtoIgnore]
        public bool bundleIdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "mainscreenIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg mainscreenIconAssetBundleEntry { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "offerPackWindowModel", DataFormat = DataFormat.Default)]
        public string offerPackWindowModel { get; set; } = "";

        [ProtoIgnore]
        public bool offerPackWindowModelSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "popupDescriptionTranslationId", DataFormat = DataFormat.Default)]
        public string popupDescriptionTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool popupDescriptionTranslationIdSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "popupTitleTranslationId", DataFormat = DataFormat.Default)]
        public string popupTitleTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool popupTitleTranslationIdSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "shopModel", DataFormat = DataFormat.Default)]
        public string shopModel { get; set; } = "";

        [ProtoIgnore]
        public bool shopModelSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "shopTitleTranslationId", DataFormat = DataFormat.Default)]
        public string shopTitleTranslationId { get; set; } = "";

        [ProtoIgnore]
        public bool shopTitleTranslationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
