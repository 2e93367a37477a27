namespace Assets.Code.Model.Proto {
    public enum ClanChestStatus {
        Active = 1,
        Approaching = 2,
        ReadyToClaim = 3
    }
}
