using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SuccessFinishFishingInfo : IExtensible {
        public enum Badge {
            SCR = 0,
            PTS = 1,
            LPT = 2,
            RNK = 3,
            CMB = 4,
        }

        [ProtoMember(1, IsRequired = false, Name = "fishSizeId", DataFormat = DataFormat.Default)]
        public string fishSizeId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "basePoints", DataFormat = DataFormat.Default)]
        public int basePoints { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "scReward", DataFormat = DataFormat.Default)]
        public int scReward { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "badges", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge> badges { get; set; } = new List<Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge>();

        [ProtoMember(7, IsRequired = false, Name = "bonusComboPoints", DataFormat = DataFormat.Default)]
        public int bonusComboPoints { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "bossReward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward bossReward { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "capInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FishingCap capInfo { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "placeInRanking", DataFormat = DataFormat.Default)]
        public int placeInRanking { get; set; }

        [ProtoIgnore]
        public bool placeInRankingSpecified { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "details", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FishingDetails details { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
