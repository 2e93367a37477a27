using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class TimedBoosterMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg description { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "modelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg modelAssetBundleEntry { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "paramsPack", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.BoosterParamsPackMsg paramsPack { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "unlockInstantCost", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.SinglePriceModelMsg unlockInstantCost { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "unlockTime", DataFormat = DataFormat.Default)]
        public int unlockTime { get; set; }

        [ProtoIgnore]
        public bool unlockTimeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
