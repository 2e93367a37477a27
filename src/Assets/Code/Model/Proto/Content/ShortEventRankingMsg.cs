using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventRankingMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "clanRewards", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg> clanRewards { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg>();

        [ProtoMember(3, IsRequired = false, Name = "rewards", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg> rewards { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg>();

        [ProtoMember(4, IsRequired = false, Name = "showClanRanking", DataFormat = DataFormat.Default)]
        public bool showClanRanking { get; set; }

        [ProtoIgnore]
        public bool showClanRankingSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "showRanking", DataFormat = DataFormat.Default)]
        public bool showRanking { get; set; }

        [ProtoIgnore]
        public bool showRankingSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "showRankingInClan", DataFormat = DataFormat.Default)]
        public bool showRankingInClan { get; set; }

        [ProtoIgnore]
        public bool showRankingInClanSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
