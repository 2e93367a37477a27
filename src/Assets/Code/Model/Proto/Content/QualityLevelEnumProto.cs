using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum QualityLevelEnumProto {
        BEAUTIFUL = 0,
        FANTASTIC = 1,
        FAST = 2,
        FASTEST = 3,
        GOOD = 4,
        SIMPLE = 5,
    }
}
