using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum RewardedAdTypeEnumProto {
        FISHING_REWARD_MULTIPLIER = 0,
        TIMED_BOOSTER_OPEN = 1,
        SHOP_PACK = 2,
        SIMPLE_REWARD = 3,
        GEAR_PERK_REROLL = 4,
        TIMED_BOOSTER_SPEED_UP = 5,
        REWARD = 6,
        TIMED_BOOSTER = 7,
    }
}
