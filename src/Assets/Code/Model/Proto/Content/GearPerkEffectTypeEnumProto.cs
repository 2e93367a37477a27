namespace Assets.Code.Model.Proto.Content {
    public enum GearPerkEffectTypeEnumProto {
        Somatic = 0,
        Emotional = 1,
        Passionate = 2
    }
}
