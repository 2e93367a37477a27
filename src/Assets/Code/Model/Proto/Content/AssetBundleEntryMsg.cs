using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class AssetBundleEntryMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "reference", DataFormat = DataFormat.Default)]
        public string reference { get; set; }

        [ProtoIgnore]
        public bool referenceSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "variants", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg> variants { get; set; } = new List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg>();

        [ProtoMember(3, IsRequired = false, Name = "bundleName", DataFormat = DataFormat.Default)]
        public string bundleName { get; set; }

        [ProtoIgnore]
        public bool bundleNameSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "assetName", DataFormat = DataFormat.Default)]
        public string assetName { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "resource", DataFormat = DataFormat.Default)]
        public string resource { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
