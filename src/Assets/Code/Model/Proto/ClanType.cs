namespace Assets.Code.Model.Proto {
    public enum ClanType {
        none = 0,
        Open = 1,
        Closed = 2,
        InviteOnly = 3,
        INVITATION_ONLY = 3
    }
}
