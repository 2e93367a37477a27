using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LeagueMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "clanLureRequests", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg clanLureRequests { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "largeIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIcon { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "minimalFishery", DataFormat = DataFormat.Default)]
        public string minimalFishery { get; set; } = "";

        [ProtoIgnore]
        public bool minimalFisherySpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "pointRange", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg pointRange { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "smallIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIcon { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "winReward", DataFormat = DataFormat.Default)]
        public string winReward { get; set; } = "";

        [ProtoIgnore]
        public bool winRewardSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
