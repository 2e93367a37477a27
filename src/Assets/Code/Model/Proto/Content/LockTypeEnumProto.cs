namespace Assets.Code.Model.Proto.Content {
    public enum LockTypeEnumProto {
        LEVEL = 0,
        DATE = 1,
        ELO = 2
    }
}
