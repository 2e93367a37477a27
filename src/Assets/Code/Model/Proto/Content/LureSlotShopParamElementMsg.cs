using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureSlotShopParamElementMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "championshipProbability", DataFormat = DataFormat.FixedSize)]
        public float championshipProbability { get; set; }

        [ProtoIgnore]
        public bool championshipProbabilitySpecified { get; set; }

        [ProtoMember(2, Name = "lureIds", DataFormat = DataFormat.Default)]
        public List<string> lureIds { get; set; } = new List<string>();

        [ProtoMember(3, IsRequired = false, Name = "lurePrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg lurePrice { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "probability", DataFormat = DataFormat.FixedSize)]
        public float probability { get; set; }

        [ProtoIgnore]
        public bool probabilitySpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "purchaseLimit", DataFormat = DataFormat.TwosComplement)]
        public int purchaseLimit { get; set; }

        [ProtoIgnore]
        public bool purchaseLimitSpecified { get; set; }

        [ProtoMember(6, Name = "ranges", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg> ranges { get; set; } = new List<Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg>();

        [ProtoMember(7, IsRequired = false, Name = "rarity", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.RarityEnumProto rarity { get; set; }

        [ProtoIgnore]
        public bool raritySpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "scProbability", DataFormat = DataFormat.FixedSize)]
        public float scProbability { get; set; }

        [ProtoIgnore]
        public bool scProbabilitySpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "upgradeProbability", DataFormat = DataFormat.FixedSize)]
        public float upgradeProbability { get; set; }

        [ProtoIgnore]
        public bool upgradeProbabilitySpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
