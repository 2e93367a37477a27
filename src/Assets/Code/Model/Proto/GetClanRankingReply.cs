using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetClanRankingReply : IExtensible {
        [ProtoMember(1, Name = "entries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanRankingEntry> entries { get; set; } = new List<Assets.Code.Model.Proto.ClanRankingEntry>();

        [ProtoMember(2, IsRequired = false, Name = "myClanPlace", DataFormat = DataFormat.TwosComplement)]
        public int myClanPlace { get; set; }

        [ProtoIgnore]
        public bool myClanPlaceSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "myClanTrophies", DataFormat = DataFormat.TwosComplement)]
        public int myClanTrophies { get; set; }

        [ProtoIgnore]
        public bool myClanTrophiesSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
