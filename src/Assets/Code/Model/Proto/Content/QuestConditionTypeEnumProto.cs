using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum QuestConditionTypeEnumProto {
        TreatAsInDescription = 0,
        CatchFish = 1,
        FishFight = 2,
        DeepDiveFish = 3,
        EarnCoins = 4,
        EarnSilver = 5,
        EarnTrophy = 6,
        ExchangeMoney = 7,
        OpenCave = 8,
        PurchaseItem = 9,
        UpgradeRod = 10,
        UpgradeRodToTier = 11,
        UpgradeRodToAnyTier = 12,
        UpgradeRodToTrophyRange = 13,
        UseWhirlwind = 14,
        FISH_TYPE_CATEGORY = 0,
        RARITY = 1,
        FISH_SIZE_CATEGORY = 2,
        FISH = 3,
        POINTS = 4,
        WEIGHT = 5,
        SIZE = 6,
    }
}
