/*
 * The serializer pieces and the game name these features three ways; each wire number from 1 to 11
 * carries all three names. Within each number the game's name (the one LockFeatureType parses) is
 * placed where Enum.GetName finds it.
 */
namespace Assets.Code.Model.Proto {
    public enum LockedFeatureType {
        Unknown = 1,
        CHAMPIONSHIP = 1,
        AstrologyFeature = 1,
        GEAR = 2,
        Market = 2,
        BridgeEvent = 2,
        Shop = 3,
        RANKING = 3,
        InfinityMode = 3,
        Gear = 4,
        Key = 4,
        MAP = 4,
        Gems = 5,
        PROFILE = 5,
        Attacks = 5,
        Premium4H = 6,
        QUESTS = 6,
        Jetpack = 6,
        SocialScreen = 7,
        Resurrection = 7,
        SHOP = 7,
        UnlockInviteFriends = 8,
        SHORT_EVENTS = 8,
        SneakyNinja = 8,
        PVP = 9,
        League = 9,
        Meat = 9,
        Upgrades = 10,
        CLAN = 10,
        Monetize = 10,
        OFFER_PACK = 11,
        Fish = 11,
        Championship = 11
    }
}
