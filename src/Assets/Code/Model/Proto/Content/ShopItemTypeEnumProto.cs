using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum ShopItemTypeEnumProto {
        LURE = 0,
        BUFF = 1,
        BOOSTER = 2,
        GEAR = 3,
        IN_APP_PURCHASE = 4,
        SOFT_CURRENCY = 5,
        SHOP_BUNDLE = 6,
        OFFER_PACK = 7,
    }
}
