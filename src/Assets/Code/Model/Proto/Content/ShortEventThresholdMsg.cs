using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventThresholdMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "arrow", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg arrow { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "color", DataFormat = DataFormat.Default)]
        public string color { get; set; } = "";

        [ProtoIgnore]
        public bool colorSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg icon { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public string reward { get; set; } = "";

        [ProtoIgnore]
        public bool rewardSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "titleId", DataFormat = DataFormat.Default)]
        public string titleId { get; set; } = "";

        [ProtoIgnore]
        public bool titleIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
