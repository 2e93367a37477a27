using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [ProtoContract]
    public enum ResourceType {
        RESOURCE_GOLD = 0,
        RESOURCE_MONSTER_TROPHIES = 1,
        RESOURCE_RESOURCE = 2,
        COINS = 0,
        COINS_3 = 1,
        CREDITS = 2,
        SOFT_CURRENCY = 0,
        HARD_CURRENCY = 1,
        EXPERIENCE = 2,
        Sc = 0,
    }
}
