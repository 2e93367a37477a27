/*
 * Features that can be locked, from championships, gear and the shop to clans, offer packs and the
 * sonar buff.
 */
namespace Assets.Code.Enums
{
    public enum LockFeatureType
    {
        CHAMPIONSHIP,
        GEAR,
        RANKING,
        MAP,
        PROFILE,
        QUESTS,
        SHOP,
        SHORT_EVENTS,
        PVP,
        CLAN,
        OFFER_PACK,
        BUFF_SONAR
    }
}
