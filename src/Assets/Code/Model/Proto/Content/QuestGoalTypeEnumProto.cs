using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum QuestGoalTypeEnumProto {
        None = 0,
        CatchMonsterOfType = 1,
        CatchRainbowMonster = 2,
        EloquentCatch = 3,
        MostConsecutiveCatches = 4,
        CatchInNConsecutiveWins = 5,
        Win = 6,
        WinWithMonsterType = 7,
        WinNConsecutive = 8,
        WinWithSingleMonsterType = 9,
        PayFinancier = 10,
        BuyAnything = 11,
        WinWithComboWithMonsterBefore = 12,
        TotalWonMoney = 13,
        WinOutOfMaximumPossible = 14,
        WinOverMoneyNProbability = 15,
        TierCatch = 16,
        Pay = 17,
        ExotisCollect = 18,
        WinNConsecutiveOfGivenType = 19,
    }
}
