using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum OfferPackTriggerEnumProto {
    }
}
