using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SearchForClanRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; } = "";

        [ProtoIgnore]
        public bool nameSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "location", DataFormat = DataFormat.Default)]
        public int location { get; set; }

        [ProtoIgnore]
        public bool locationSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "minNumberOfPlayers", DataFormat = DataFormat.Default)]
        public int minNumberOfPlayers { get; set; }

        [ProtoIgnore]
        public bool minNumberOfPlayersSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "maxNumberOfPlayers", DataFormat = DataFormat.Default)]
        public int maxNumberOfPlayers { get; set; }

        [ProtoIgnore]
        public bool maxNumberOfPlayersSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "minClanTrophies", DataFormat = DataFormat.Default)]
        public int minClanTrophies { get; set; }

        [ProtoIgnore]
        public bool minClanTrophiesSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
