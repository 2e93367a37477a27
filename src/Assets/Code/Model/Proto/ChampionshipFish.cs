using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChampionshipFish : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
        public int score { get; set; }

        [ProtoIgnore]
        public bool scoreSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fishSizeId", DataFormat = DataFormat.Default)]
        public string fishSizeId { get; set; }

        [ProtoIgnore]
        public bool fishSizeIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
