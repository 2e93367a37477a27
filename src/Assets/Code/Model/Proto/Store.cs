using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [ProtoContract]
    public enum Store {
        Unknown = 0,
        AppStore = 1,
        GooglePlay = 2,
        Windows = 3,
        Amazon = 4,
        App = 0,
        AppleAppStore = 1,
        MSApps = 3,
        Test = 4,
        STORE_PLATFORM_IOS = 1,
        GOOGLE_PLAY = 2,
        UNDEFINED = 0,
        EDITOR = 4,
        FACEBOOK = 3,
    }
}
