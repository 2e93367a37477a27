using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum PurchasePackTypeEnumProto {
        PLAYER = 0,
        CLAN = 1,
        BOTH = 2,
        TROPHIES = 3,
        Normal = 0,
        Offers = 1,
        PromotionStore = 2,
        WinbackStore = 3,
        CURRENCY = 0,
        AD_REMOVAL = 1,
    }
}
