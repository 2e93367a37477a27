/*
 * Gathers the rewarded-ad placement ids used by different features into one read-only group,
 * copied from the general settings message.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
    public class RewardedAdsIdGroup
    {
        /// <summary>
        /// Takes the whole settings message rather than a sub-message and reads its six ids from
        /// top-level fields; SettingsContentModel passes its own message here.
        /// </summary>
        public RewardedAdsIdGroup(SettingsMsg msg)
        {
            RewardedAdsShopPackAdId = msg.rewardedAdsShoppackAdId;
            RewardedAdsTimedBoosterAdId = msg.rewardedAdsTimedBoosterAdId;
            RewardedAdsFishingRewardAdId = msg.rewardedAdsFishingRewardAdId;
            RewardedAdsMainScreenRewardId = msg.rewardedAdsMainScreenRewardId;
            RewardedAdsGearPerkRerollRewardId = msg.rewardedAdsGearPerkRerollRewardId;
            RewardedAdsTimedBoosterSpeedUpAdId = msg.rewardedAdsTimedBoosterSpeedUpAdId;
        }

        public string RewardedAdsShopPackAdId { get; private set; }
        public string RewardedAdsTimedBoosterAdId { get; private set; }
        public string RewardedAdsFishingRewardAdId { get; private set; }
        public string RewardedAdsMainScreenRewardId { get; private set; }
        public string RewardedAdsGearPerkRerollRewardId { get; private set; }
        public string RewardedAdsTimedBoosterSpeedUpAdId { get; private set; }
    }
}
