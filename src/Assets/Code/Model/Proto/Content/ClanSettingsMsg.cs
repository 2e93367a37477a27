using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ClanSettingsMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "applicationTTL", DataFormat = DataFormat.TwosComplement)]
        public int applicationTTL { get; set; }

        [ProtoIgnore]
        public bool applicationTTLSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "cardRequestReminderTime", DataFormat = DataFormat.TwosComplement)]
        public int cardRequestReminderTime { get; set; }

        [ProtoIgnore]
        public bool cardRequestReminderTimeSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "clanChestCooldown", DataFormat = DataFormat.TwosComplement)]
        public int clanChestCooldown { get; set; }

        [ProtoIgnore]
        public bool clanChestCooldownSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "clanChestDuration", DataFormat = DataFormat.TwosComplement)]
        public int clanChestDuration { get; set; }

        [ProtoIgnore]
        public bool clanChestDurationSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "clanChestStartTime", DataFormat = DataFormat.TwosComplement)]
        public int clanChestStartTime { get; set; }

        [ProtoIgnore]
        public bool clanChestStartTimeSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "clanDescriptionLength", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg clanDescriptionLength { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "clanNameLength", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg clanNameLength { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "clanRequiredThropiesThresholds", DataFormat = DataFormat.TwosComplement)]
        public List<int> clanRequiredThropiesThresholds { get; set; } = new List<int>();

        [ProtoMember(9, IsRequired = false, Name = "clanSize", DataFormat = DataFormat.TwosComplement)]
        public int clanSize { get; set; }

        [ProtoIgnore]
        public bool clanSizeSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "createPrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg createPrice { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "donationRewards", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.DonationRewardMsg> donationRewards { get; set; } = new List<Assets.Code.Model.Proto.Content.DonationRewardMsg>();

        [ProtoMember(12, IsRequired = false, Name = "donationStatsDuration", DataFormat = DataFormat.TwosComplement)]
        public int donationStatsDuration { get; set; }

        [ProtoIgnore]
        public bool donationStatsDurationSpecified { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "donationStatsFirstResetTimestamp", DataFormat = DataFormat.TwosComplement)]
        public int donationStatsFirstResetTimestamp { get; set; }

        [ProtoIgnore]
        public bool donationStatsFirstResetTimestampSpecified { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "influenceOnRanking", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg> influenceOnRanking { get; set; } = new List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg>();

        [ProtoMember(16, IsRequired = false, Name = "kickCooldowns", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ClanKickCooldownMsg> kickCooldowns { get; set; } = new List<Assets.Code.Model.Proto.Content.ClanKickCooldownMsg>();

        [ProtoMember(17, IsRequired = false, Name = "leagueRankingPlaceMessageLimit", DataFormat = DataFormat.TwosComplement)]
        public int leagueRankingPlaceMessageLimit { get; set; }

        [ProtoIgnore]
        public bool leagueRankingPlaceMessageLimitSpecified { get; set; }

        [ProtoMember(18, IsRequired = false, Name = "lureRarityExchangeRates", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg> lureRarityExchangeRates { get; set; } = new List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg>();

        [ProtoMember(19, IsRequired = false, Name = "maxWallMessageLength", DataFormat = DataFormat.TwosComplement)]
        public int maxWallMessageLength { get; set; }

        [ProtoIgnore]
        public bool maxWallMessageLengthSpecified { get; set; }

        [ProtoMember(20, IsRequired = false, Name = "maximumClanSearchResultsCount", DataFormat = DataFormat.TwosComplement)]
        public int maximumClanSearchResultsCount { get; set; }

        [ProtoIgnore]
        public bool maximumClanSearchResultsCountSpecified { get; set; }

        [ProtoMember(21, IsRequired = false, Name = "minimumRoleToEdit", DataFormat = DataFormat.Default)]
        public string minimumRoleToEdit { get; set; }

        [ProtoIgnore]
        public bool minimumRoleToEditSpecified { get; set; }

        [ProtoMember(22, IsRequired = false, Name = "minimumRoleToGetApplications", DataFormat = DataFormat.Default)]
        public string minimumRoleToGetApplications { get; set; }

        [ProtoIgnore]
        public bool minimumRoleToGetApplicationsSpecified { get; set; }

        [ProtoMember(23, IsRequired = false, Name = "rankSize", DataFormat = DataFormat.TwosComplement)]
        public int rankSize { get; set; }

        [ProtoIgnore]
        public bool rankSizeSpecified { get; set; }

        [ProtoMember(24, IsRequired = false, Name = "wallAchievementsLimit", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg wallAchievementsLimit { get; set; }

        [ProtoMember(25, IsRequired = false, Name = "wallTrimValue", DataFormat = DataFormat.TwosComplement)]
        public int wallTrimValue { get; set; }

        [ProtoIgnore]
        public bool wallTrimValueSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
