using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [ProtoContract]
    public enum RarityEnumProto {
        Common = 0,
        Rare = 1,
        Epic = 2,
        Legendary = 3,
        Mythic = 4,
        None = 5,
        COMMON = 0,
        RARE = 1,
        EPIC = 2,
        MYTHICAL = 4,
        LEGENDARY = 3,
        SPECIAL = 5,
    }
}
