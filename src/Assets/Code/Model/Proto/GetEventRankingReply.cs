using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetEventRankingReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "cleared", DataFormat = DataFormat.Default)]
        public bool cleared { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "myPlace", DataFormat = DataFormat.TwosComplement)]
        public int myPlace { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "myScore", DataFormat = DataFormat.TwosComplement)]
        public int myScore { get; set; }

        [ProtoMember(4, Name = "ranking", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventRankingEntry> ranking { get; set; } = new List<Assets.Code.Model.Proto.EventRankingEntry>();

        [ProtoMember(5, IsRequired = false, Name = "clanRankings", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.EventClanRankings clanRankings { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
