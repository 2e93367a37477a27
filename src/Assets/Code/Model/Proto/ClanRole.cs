namespace Assets.Code.Model.Proto {
    public enum ClanRole {
        MEMBER = 1,
        OFFICER = 2,
        MASTER = 3,
        TEST = 4
    }
}
