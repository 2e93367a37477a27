using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GivenShortEventReward : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "transactionId", DataFormat = DataFormat.Default)]
        public string transactionId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "levelDifficulty", DataFormat = DataFormat.TwosComplement)]
        public int levelDifficulty { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.AssetBundle icon { get; set; }

        [ProtoMember(4, Name = "guaranteedReward", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.GivenGuaranteedShortEventReward> guaranteedReward { get; set; } = new List<Assets.Code.Model.Proto.GivenGuaranteedShortEventReward>();

        [ProtoMember(5, IsRequired = false, Name = "rankingReward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.GivenRankingShortEventReward rankingReward { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "clanRankingReward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.GivenRankingShortEventReward clanRankingReward { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
