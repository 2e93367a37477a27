using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FishCollectionLevelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.Default)]
        public string rewardId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "size", DataFormat = DataFormat.Default)]
        public string size { get; set; } = "";

        [ProtoIgnore]
        public bool sizeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
