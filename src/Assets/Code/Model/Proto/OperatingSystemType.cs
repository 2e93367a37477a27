using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [ProtoContract]
    public enum OperatingSystemType {
        None = 0,
        Android = 1,
        Apple = 2,
        ANDROID = 0,
        IOS = 1,
        WINDOWS = 2,
    }
}
