using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class PlayerGeneralInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "country", DataFormat = DataFormat.Default)]
        public string country { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "rank", DataFormat = DataFormat.Default)]
        public int rank { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "facebookUserId", DataFormat = DataFormat.Default)]
        public string facebookUserId { get; set; } = "";

        [ProtoIgnore]
        public bool facebookUserIdSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "throphies", DataFormat = DataFormat.Default)]
        public int throphies { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "leagueId", DataFormat = DataFormat.Default)]
        public string leagueId { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "level", DataFormat = DataFormat.Default)]
        public int level { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "clanName", DataFormat = DataFormat.Default)]
        public string clanName { get; set; } = "";

        [ProtoIgnore]
        public bool clanNameSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "clanBadge", DataFormat = DataFormat.Default)]
        public int clanBadge { get; set; }

        [ProtoIgnore]
        public bool clanBadgeSpecified { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "clanId", DataFormat = DataFormat.Default)]
        public long clanId { get; set; }

        [ProtoIgnore]
        public bool clanIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
