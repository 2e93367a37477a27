using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class AssetBundleEntryVariantMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "conditions", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg> conditions { get; set; } = new List<Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg>();

        [ProtoMember(2, IsRequired = false, Name = "bundleName", DataFormat = DataFormat.Default)]
        public string bundleName { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "assetName", DataFormat = DataFormat.Default)]
        public string assetName { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "resource", DataFormat = DataFormat.Default)]
        public string resource { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
