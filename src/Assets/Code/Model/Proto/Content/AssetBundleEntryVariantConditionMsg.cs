using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class AssetBundleEntryVariantConditionMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "conditionType", DataFormat = DataFormat.Default)]
        public string conditionType { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "value", DataFormat = DataFormat.Default)]
        public string value { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "negate", DataFormat = DataFormat.Default)]
        public bool negate { get; set; }

        [ProtoIgnore]
        public bool negateSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
