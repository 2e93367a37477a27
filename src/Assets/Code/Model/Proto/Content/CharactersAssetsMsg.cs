using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class CharactersAssetsMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "largeVersionAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeVersionAssetBundleEntry { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "smallVersionAssetBundleEntry", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallVersionAssetBundleEntry { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
