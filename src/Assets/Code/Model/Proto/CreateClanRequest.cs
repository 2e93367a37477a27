using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class CreateClanRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "badge", DataFormat = DataFormat.TwosComplement)]
        public int badge { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public string description { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "location", DataFormat = DataFormat.TwosComplement)]
        public int location { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "priceId", DataFormat = DataFormat.Default)]
        public string priceId { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "requiredTrophiesAmount", DataFormat = DataFormat.TwosComplement)]
        public int requiredTrophiesAmount { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.ClanType type { get; set; } = Assets.Code.Model.ClanType.Open;

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
