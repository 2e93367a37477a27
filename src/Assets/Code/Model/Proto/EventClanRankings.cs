using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventClanRankings : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "myPlace", DataFormat = DataFormat.TwosComplement)]
        public int myPlace { get; set; }

        [ProtoIgnore]
        public bool myPlaceSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "myScore", DataFormat = DataFormat.TwosComplement)]
        public int myScore { get; set; }

        [ProtoIgnore]
        public bool myScoreSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "myClanPlace", DataFormat = DataFormat.TwosComplement)]
        public int myClanPlace { get; set; }

        [ProtoIgnore]
        public bool myClanPlaceSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "myClanScore", DataFormat = DataFormat.TwosComplement)]
        public int myClanScore { get; set; }

        [ProtoIgnore]
        public bool myClanScoreSpecified { get; set; }

        [ProtoMember(5, Name = "membersRankingEntries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventRankingEntry> membersRankingEntries { get; set; } = new List<Assets.Code.Model.Proto.EventRankingEntry>();

        [ProtoMember(6, Name = "clansRankingEntries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventClanRankingEntry> clansRankingEntries { get; set; } = new List<Assets.Code.Model.Proto.EventClanRankingEntry>();

        [ProtoMember(7, IsRequired = false, Name = "myClanInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClanInfo myClanInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
