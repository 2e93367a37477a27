using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventRankingRewardMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "order", DataFormat = DataFormat.Default)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "rangeInPercent", DataFormat = DataFormat.Default)]
        public bool rangeInPercent { get; set; }

        [ProtoIgnore]
        public bool rangeInPercentSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "rangeMax", DataFormat = DataFormat.Default)]
        public int rangeMax { get; set; }

        [ProtoIgnore]
        public bool rangeMaxSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.Default)]
        public string rewardId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
