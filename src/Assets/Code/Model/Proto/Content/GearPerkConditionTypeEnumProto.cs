namespace Assets.Code.Model.Proto.Content {
    public enum GearPerkConditionTypeEnumProto {
        IN_CHAMPIONSHIP = 0,
        IN_DUEL = 1,
        FISH = 2
    }
}
