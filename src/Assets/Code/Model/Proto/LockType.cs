namespace Assets.Code.Model.Proto {
    public enum LockType {
        LEVEL = 1,
        DATE = 2,
        ELO = 3
    }
}
