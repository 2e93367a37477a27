using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChampionshipRanking : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "ranking", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ChampionshipRankingEntry> ranking { get; set; } = new List<Assets.Code.Model.Proto.ChampionshipRankingEntry>();

        [ProtoMember(3, IsRequired = false, Name = "myPlace", DataFormat = DataFormat.TwosComplement)]
        public int myPlace { get; set; }

        [ProtoIgnore]
        public bool myPlaceSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "myFish", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ChampionshipFish> myFish { get; set; } = new List<Assets.Code.Model.Proto.ChampionshipFish>();

        [ProtoMember(6, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
        public int score { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "rewardsId", DataFormat = DataFormat.Default)]
        public string rewardsId { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "fish", DataFormat = DataFormat.Default)]
        public List<string> fish { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
