namespace Assets.Code.Model.Proto.Content {
    public enum BuffTypeEnumProto {
        FISH_PROBABILITY = 1,
        LURE_LEVEL = 2,
        DAMAGE = 3,
        SONAR = 4
    }
}
