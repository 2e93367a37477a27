using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class QualityAdaptMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "UpperTargetFPSMaxOffset", DataFormat = DataFormat.Default)]
        public int UpperTargetFPSMaxOffset { get; set; }

        [ProtoIgnore]
        public bool UpperTargetFPSMaxOffsetSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "lowerFPSThreshold", DataFormat = DataFormat.Default)]
        public int lowerFPSThreshold { get; set; }

        [ProtoIgnore]
        public bool lowerFPSThresholdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "numberOfSamplesToAdopt", DataFormat = DataFormat.Default)]
        public int numberOfSamplesToAdopt { get; set; }

        [ProtoIgnore]
        public bool numberOfSamplesToAdoptSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "requiredStabilityLevel", DataFormat = DataFormat.Default)]
        public int requiredStabilityLevel { get; set; }

        [ProtoIgnore]
        public bool requiredStabilityLevelSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
