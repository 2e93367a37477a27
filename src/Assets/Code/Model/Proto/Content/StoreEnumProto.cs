using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum StoreEnumProto {
        GoogleStore = 0,
        Amazon = 1,
        AppStore = 2,
        WindowsStore = 3,
        GreenPoint = 4,
        ApplePopupStore = 0,
        GooglePopupStore = 1,
        CrossPromotionPopupStore = 2,
        RafPopupStore = 3,
        Undefined = 4,
        APPLE_APP_STORE = 2,
        GOOGLE_PLAY = 0,
        UNDEFINED = 4,
        EDITOR = 1,
        FACEBOOK = 3,
    }
}
