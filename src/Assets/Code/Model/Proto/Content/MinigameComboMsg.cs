using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class MinigameComboMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "gratificationMessages", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GratificationComboMessageMsg> gratificationMessages { get; set; } = new List<Assets.Code.Model.Proto.Content.GratificationComboMessageMsg>();

        [ProtoMember(3, IsRequired = false, Name = "maxAccumulation", DataFormat = DataFormat.FixedSize)]
        public float maxAccumulation { get; set; }

        [ProtoIgnore]
        public bool maxAccumulationSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "maxPercentBonusPoints", DataFormat = DataFormat.Default)]
        public int maxPercentBonusPoints { get; set; }

        [ProtoIgnore]
        public bool maxPercentBonusPointsSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "multiplierAnimGain", DataFormat = DataFormat.FixedSize)]
        public float multiplierAnimGain { get; set; }

        [ProtoIgnore]
        public bool multiplierAnimGainSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "multiplierCenter", DataFormat = DataFormat.FixedSize)]
        public float multiplierCenter { get; set; }

        [ProtoIgnore]
        public bool multiplierCenterSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "multiplierDecreseRate", DataFormat = DataFormat.FixedSize)]
        public float multiplierDecreseRate { get; set; }

        [ProtoIgnore]
        public bool multiplierDecreseRateSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "multiplierGain", DataFormat = DataFormat.FixedSize)]
        public float multiplierGain { get; set; }

        [ProtoIgnore]
        public bool multiplierGainSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
