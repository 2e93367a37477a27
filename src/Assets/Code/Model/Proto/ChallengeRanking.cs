using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengeRanking : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "challengeId", DataFormat = DataFormat.Default)]
        public string challengeId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "ranking", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ChallengeRankingEntry> ranking { get; set; } = new List<Assets.Code.Model.Proto.ChallengeRankingEntry>();

        [ProtoMember(3, IsRequired = false, Name = "myPlace", DataFormat = DataFormat.TwosComplement)]
        public int myPlace { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "myFish", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ChallengeFish myFish { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
        public int score { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
