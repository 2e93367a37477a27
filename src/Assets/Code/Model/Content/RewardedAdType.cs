/*
 * What a rewarded ad is offered for, from opening and speeding up timed boosters to shop packs and
 * perk rerolls.
 */
namespace Assets.Code.Model.Content
{
    public enum RewardedAdType
    {
        TimedBoosterOpen,
        FishingRewardMultiplier,
        ShopPack,
        SimpleReward,
        GearPerkReroll,
        TimedBoosterSpeedUp,
    }
}
