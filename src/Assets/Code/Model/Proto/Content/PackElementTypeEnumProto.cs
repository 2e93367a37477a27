using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum PackElementTypeEnumProto {
        BOOSTER = 0,
        BUFF = 1,
        GEAR = 2,
        LURE = 3,
        RESOURCE = 4,
        TIMED_BOOSTER = 5,
        RANDOM_LURES = 6,
        PREMIUM_GEAR = 7,
    }
}
