using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class RewardMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "defaultPack", DataFormat = DataFormat.Default)]
        public string defaultPack { get; set; } = "";

        [ProtoIgnore]
        public bool defaultPackSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "rewardsForFishery", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.RewardCategoryMsg> rewardsForFishery { get; set; } = new List<Assets.Code.Model.Proto.Content.RewardCategoryMsg>();

        [ProtoMember(4, IsRequired = false, Name = "rewardsForLeague", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.RewardCategoryMsg> rewardsForLeague { get; set; } = new List<Assets.Code.Model.Proto.Content.RewardCategoryMsg>();

        [ProtoMember(5, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
