/*
 * Wraps rewarded-ad placement definitions from content messages into typed models. A static
 * factory switches on the message type and builds a subclass. Each subclass parses the placement's
 * string key-value parameters into typed fields: a multiplier, a booster id, a speed-up amount, or
 * a reward resolved from a shared reward lookup. Unknown types fall back to the plain base model.
 * Every model keeps the ads manager it was built with and asks it on each read whether its
 * placement id is available.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content
{
    public class RewardedAdContentModel
    {
        private RewardedAdsManager manager;

        public string Id { get; private set; }
        public RewardedAdType Type { get; private set; }
        protected Dictionary<string, string> parameters;

        public RewardedAdContentModel(RewardedAdsManager manager, RewardedAdMsg msg)
        {
            this.manager = manager;
            Id = msg.id;
            Type = msg.type.ToContentModel();
            // Parameter ids become keys, so duplicate ids make ToDictionary throw. Subclasses
            // index this map directly, and a missing key throws KeyNotFoundException during
            // construction.
            parameters = msg.parameters.ToDictionary(m => m.id, m => m.value);
        }

        public bool IsAvailable
        {
            get
            {
                // Not cached: each read asks the manager again, so the value can change between
                // reads.
                return manager.IsPlacementAvailable(Id);
            }
        }

        /// <summary>
        /// The rewards lookup is only used by the shop pack and simple reward types; any type not
        /// listed gets a base model with only its id, type and raw parameters.
        /// </summary>
        public static RewardedAdContentModel Create(RewardedAdsManager manager, RewardedAdMsg msg, Dictionary<string, RewardContentModel> rewards)
        {
            switch (msg.type)
            {
                case RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLIER:
                    return new RewardedAdFishingRewardMultiplierContentModel(manager, msg);
                case RewardedAdTypeEnumProto.SHOP_PACK:
                    return new ShopPackAdRewardedContentModel(manager, msg, rewards);
                case RewardedAdTypeEnumProto.SIMPLE_REWARD:
                    return new RewardedAdWithRewardContentModel(manager, msg, rewards);
                case RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
                    return new RewardedAdTimedBoosterContentModel(manager, msg);
                case RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
                    return new RewardedAdTimedBoosterSpeedUpContentModel(manager, msg);
                default:
                    return new RewardedAdContentModel(manager, msg);
            }
        }
    }

    public class RewardedAdFishingRewardMultiplierContentModel : RewardedAdContentModel
    {
        public float Multiplier { get; private set; }

        public RewardedAdFishingRewardMultiplierContentModel(RewardedAdsManager manager, RewardedAdMsg msg) : base(manager, msg)
        {
            // float.Parse throws FormatException if the "multiplier" text is not a number.
            Multiplier = float.Parse(parameters["multiplier"]);
        }
    }

    public class RewardedAdWithRewardContentModel : RewardedAdContentModel
    {
        public RewardContentModel Reward { get; private set; }

        public RewardedAdWithRewardContentModel(RewardedAdsManager manager, RewardedAdMsg msg, Dictionary<string, RewardContentModel> rewards) : base(manager, msg)
        {
            // The "rewardId" parameter must name a key in rewards, or construction throws.
            Reward = rewards[parameters["rewardId"]];
        }
    }

    public class RewardedAdTimedBoosterContentModel : RewardedAdContentModel
    {
        public string TimedBoosterId { get; private set; }

        public RewardedAdTimedBoosterContentModel(RewardedAdsManager manager, RewardedAdMsg msg) : base(manager, msg)
        {
            TimedBoosterId = parameters["timedBoosterId"];
        }
    }

    public class RewardedAdTimedBoosterSpeedUpContentModel : RewardedAdContentModel
    {
        public int SpeedUp { get; private set; }

        public RewardedAdTimedBoosterSpeedUpContentModel(RewardedAdsManager manager, RewardedAdMsg msg) : base(manager, msg)
        {
            // The "speedUp" text must parse as an int, or int.Parse throws.
            SpeedUp = int.Parse(parameters["speedUp"]);
        }
    }

    public class ShopPackAdRewardedContentModel : RewardedAdContentModel
    {
        public RewardContentModel Reward { get; private set; }
        public AssetBundleEntryModel LargeIcon { get; private set; }
        public string TranslationId { get; private set; }
        public ShopItemType ShopItemType { get; private set; }
        public int ShopOrder { get; private set; }

        public ShopPackAdRewardedContentModel(RewardedAdsManager manager, RewardedAdMsg msg, Dictionary<string, RewardContentModel> rewards) : base(manager, msg)
        {
            Reward = rewards[parameters["rewardId"]];
            // The large icon comes from the message itself rather than from the string parameters.
            LargeIcon = AssetBundleEntryModel.Create(msg.largeIcon);
            TranslationId = parameters["translationId"];
            // The item type is set to SOFT_CURRENCY for every shop pack ad, whatever the message
            // holds.
            ShopItemType = ShopItemType.SOFT_CURRENCY;
            // The "shopOrder" text must parse as an int; it is the value used to place this pack
            // among shop entries.
            ShopOrder = int.Parse(parameters["shopOrder"]);
        }
    }
}
