using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class StartFishingReply : IExtensible {
        public enum ErrorType {
        }

        public enum TutorialType {
            NONE = 0,
            WARNING_TUTORIAL = 1,
        }

        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "weight", DataFormat = DataFormat.FixedSize)]
        public float weight { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fishSizeCategoryId", DataFormat = DataFormat.Default)]
        public string fishSizeCategoryId { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "lineMax", DataFormat = DataFormat.FixedSize)]
        public float lineMax { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "damageModifier", DataFormat = DataFormat.FixedSize)]
        public float damageModifier { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "fishAggression", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.FishAggression> fishAggression { get; set; } = new List<Assets.Code.Model.Proto.FishAggression>();

        [ProtoMember(7, IsRequired = false, Name = "minPoints", DataFormat = DataFormat.Default)]
        public int minPoints { get; set; }

        [ProtoIgnore]
        public bool minPointsSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "maxPoints", DataFormat = DataFormat.Default)]
        public int maxPoints { get; set; }

        [ProtoIgnore]
        public bool maxPointsSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "instantFishing", DataFormat = DataFormat.Default)]
        public bool instantFishing { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "tutorialType", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.StartFishingReply.TutorialType tutorialType { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
