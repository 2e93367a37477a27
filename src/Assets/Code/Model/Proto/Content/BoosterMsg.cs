using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class BoosterMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "smallIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "largeIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "modelAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg modelAssetBundleEntry { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "paramsPack", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.BoosterParamsPackMsg paramsPack { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "packElementIconAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg packElementIconAssetBundleEntry { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
