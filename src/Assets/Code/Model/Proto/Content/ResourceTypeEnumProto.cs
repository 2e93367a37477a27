using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum ResourceTypeEnumProto {
        HARD_CURRENCY = 0,
        SOFT_CURRENCY = 1,
    }
}
