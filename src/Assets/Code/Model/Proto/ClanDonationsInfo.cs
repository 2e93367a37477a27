using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanDonationsInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "orderNo", DataFormat = DataFormat.TwosComplement)]
        public long orderNo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "secondsSinceCreation", DataFormat = DataFormat.TwosComplement)]
        public int secondsSinceCreation { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "author", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo author { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "requestId", DataFormat = DataFormat.TwosComplement)]
        public long requestId { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "lureId", DataFormat = DataFormat.Default)]
        public string lureId { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "currentGiven", DataFormat = DataFormat.TwosComplement)]
        public int currentGiven { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "limit", DataFormat = DataFormat.TwosComplement)]
        public int limit { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "closed", DataFormat = DataFormat.Default)]
        public bool closed { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "available", DataFormat = DataFormat.Default)]
        public bool available { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "spareLures", DataFormat = DataFormat.TwosComplement)]
        public int spareLures { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
