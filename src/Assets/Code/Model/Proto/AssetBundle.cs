using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AssetBundle : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "bundleName", DataFormat = DataFormat.Default)]
        public string bundleName { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "assetName", DataFormat = DataFormat.Default)]
        public string assetName { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
