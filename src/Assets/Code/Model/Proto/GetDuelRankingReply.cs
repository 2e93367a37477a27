using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetDuelRankingReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "hasGlobalRanking", DataFormat = DataFormat.Default)]
        public bool hasGlobalRanking { get; set; }

        [ProtoMember(2, Name = "global", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelRankingEntry> global { get; set; } = new List<Assets.Code.Model.Proto.DuelRankingEntry>();

        [ProtoMember(3, IsRequired = true, Name = "hasCountryRanking", DataFormat = DataFormat.Default)]
        public bool hasCountryRanking { get; set; }

        [ProtoMember(4, Name = "country", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelRankingEntry> country { get; set; } = new List<Assets.Code.Model.Proto.DuelRankingEntry>();

        [ProtoMember(5, IsRequired = true, Name = "hasPreviousLeague", DataFormat = DataFormat.Default)]
        public bool hasPreviousLeague { get; set; }

        [ProtoMember(6, Name = "previousLeague", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.DuelRankingEntry> previousLeague { get; set; } = new List<Assets.Code.Model.Proto.DuelRankingEntry>();

        [ProtoMember(7, IsRequired = true, Name = "hasPlayerData", DataFormat = DataFormat.Default)]
        public bool hasPlayerData { get; set; }

        [ProtoMember(8, IsRequired = true, Name = "myPlace", DataFormat = DataFormat.TwosComplement)]
        public int myPlace { get; set; }

        [ProtoMember(9, IsRequired = true, Name = "points", DataFormat = DataFormat.TwosComplement)]
        public int points { get; set; }

        [ProtoMember(10, IsRequired = true, Name = "myLocalPlace", DataFormat = DataFormat.TwosComplement)]
        public int myLocalPlace { get; set; }

        [ProtoMember(11, IsRequired = true, Name = "timeToEnd", DataFormat = DataFormat.TwosComplement)]
        public int timeToEnd { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
