using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SearchForClanRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get { return _name; } set { _name = value; nameSpecified = true; } }
        private string _name = "";

        [ProtoIgnore]
        public bool nameSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "location", DataFormat = DataFormat.Default)]
        public int location { get { return _location; } set { _location = value; locationSpecified = true; } }
        private int _location;

        [ProtoIgnore]
        public bool locationSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "minNumberOfPlayers", DataFormat = DataFormat.Default)]
        public int minNumberOfPlayers { get { return _minNumberOfPlayers; } set { _minNumberOfPlayers = value; minNumberOfPlayersSpecified = true; } }
        private int _minNumberOfPlayers;

        [ProtoIgnore]
        public bool minNumberOfPlayersSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "maxNumberOfPlayers", DataFormat = DataFormat.Default)]
        public int maxNumberOfPlayers { get { return _maxNumberOfPlayers; } set { _maxNumberOfPlayers = value; maxNumberOfPlayersSpecified = true; } }
        private int _maxNumberOfPlayers;

        [ProtoIgnore]
        public bool maxNumberOfPlayersSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "minClanTrophies", DataFormat = DataFormat.Default)]
        public int minClanTrophies { get { return _minClanTrophies; } set { _minClanTrophies = value; minClanTrophiesSpecified = true; } }
        private int _minClanTrophies;

        [ProtoIgnore]
        public bool minClanTrophiesSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
