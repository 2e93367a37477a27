using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ChallengeMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "bucketsSize", DataFormat = DataFormat.TwosComplement)]
        public int bucketsSize { get; set; }

        [ProtoIgnore]
        public bool bucketsSizeSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public string description { get; set; }

        [ProtoIgnore]
        public bool descriptionSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "duration", DataFormat = DataFormat.TwosComplement)]
        public int duration { get; set; }

        [ProtoIgnore]
        public bool durationSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "fish", DataFormat = DataFormat.Default)]
        public string fish { get; set; }

        [ProtoIgnore]
        public bool fishSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "fishery", DataFormat = DataFormat.Default)]
        public string fishery { get; set; }

        [ProtoIgnore]
        public bool fisherySpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "header", DataFormat = DataFormat.Default)]
        public string header { get; set; }

        [ProtoIgnore]
        public bool headerSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "levels", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg levels { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "rewardsId", DataFormat = DataFormat.Default)]
        public string rewardsId { get; set; }

        [ProtoIgnore]
        public bool rewardsIdSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "shopBundleId", DataFormat = DataFormat.Default)]
        public string shopBundleId { get; set; }

        [ProtoIgnore]
        public bool shopBundleIdSpecified { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "topSize", DataFormat = DataFormat.TwosComplement)]
        public int topSize { get; set; }

        [ProtoIgnore]
        public bool topSizeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
