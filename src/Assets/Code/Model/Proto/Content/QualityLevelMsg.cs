using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class QualityLevelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "assetBundleVariant", DataFormat = DataFormat.Default)]
        public string assetBundleVariant { get; set; } = "";

        [ProtoIgnore]
        public bool assetBundleVariantSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "iosDevice", DataFormat = DataFormat.Default)]
        public string iosDevice { get; set; } = "";

        [ProtoIgnore]
        public bool iosDeviceSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "level", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.QualityLevelEnumProto level { get; set; }

        [ProtoIgnore]
        public bool levelSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "minimalGpuRam", DataFormat = DataFormat.Default)]
        public int minimalGpuRam { get; set; }

        [ProtoIgnore]
        public bool minimalGpuRamSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "targetFrameRate", DataFormat = DataFormat.Default)]
        public int targetFrameRate { get; set; }

        [ProtoIgnore]
        public bool targetFrameRateSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
