using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelFinishedMessage : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.DuelResult result { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "opponentCanceled", DataFormat = DataFormat.Default)]
        public bool opponentCanceled { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "gainTrophies", DataFormat = DataFormat.TwosComplement)]
        public int gainTrophies { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "duelRewardByOrder", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward duelRewardByOrder { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "opponentProfile", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoMember(8, Name = "fishIds", DataFormat = DataFormat.Default)]
        public List<string> fishIds { get; set; } = new List<string>();

        [ProtoMember(9, Name = "playerFishScores", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelFishScore> playerFishScores { get; set; } = new List<Assets.Code.Model.Proto.DuelFishScore>();

        [ProtoMember(10, Name = "opponentFishScores", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelFishScore> opponentFishScores { get; set; } = new List<Assets.Code.Model.Proto.DuelFishScore>();

        [ProtoMember(11, IsRequired = true, Name = "timedBooster", DataFormat = DataFormat.Default)]
        public bool timedBooster { get; set; }

        [ProtoMember(12, IsRequired = true, Name = "previousThropies", DataFormat = DataFormat.TwosComplement)]
        public int previousThropies { get; set; }

        [ProtoMember(13, IsRequired = true, Name = "finishThropies", DataFormat = DataFormat.TwosComplement)]
        public int finishThropies { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "previousLeague", DataFormat = DataFormat.Default)]
        public string previousLeague { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "finishLeague", DataFormat = DataFormat.Default)]
        public string finishLeague { get; set; }

        [ProtoMember(16, IsRequired = true, Name = "reachLimit", DataFormat = DataFormat.Default)]
        public bool reachLimit { get; set; }

        [ProtoMember(17, IsRequired = false, Name = "opponentGearInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.GearSimpleInfo opponentGearInfo { get; set; }

        [ProtoMember(18, IsRequired = true, Name = "playerEarnedAnchors", DataFormat = DataFormat.TwosComplement)]
        public int playerEarnedAnchors { get; set; }

        [ProtoMember(19, IsRequired = true, Name = "canParticipateInchest", DataFormat = DataFormat.Default)]
        public bool canParticipateInchest { get; set; }

        [ProtoMember(20, IsRequired = true, Name = "playerEarnedClanAnchors", DataFormat = DataFormat.TwosComplement)]
        public int playerEarnedClanAnchors { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
