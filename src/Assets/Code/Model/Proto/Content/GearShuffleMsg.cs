using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GearShuffleMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "freeIfEmpty", DataFormat = DataFormat.Default)]
        public bool freeIfEmpty { get; set; }

        [ProtoIgnore]
        public bool freeIfEmptySpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "minimalRarity", DataFormat = DataFormat.Default)]
        public string minimalRarity { get; set; } = "";

        [ProtoIgnore]
        public bool minimalRaritySpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg price { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
