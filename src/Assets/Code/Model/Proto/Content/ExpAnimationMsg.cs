using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ExpAnimationMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "expNeeded", DataFormat = DataFormat.TwosComplement)]
        public int expNeeded { get; set; }

        [ProtoIgnore]
        public bool expNeededSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "starMoveTime", DataFormat = DataFormat.FixedSize)]
        public float starMoveTime { get; set; }

        [ProtoIgnore]
        public bool starMoveTimeSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "starsCount", DataFormat = DataFormat.TwosComplement)]
        public int starsCount { get; set; }

        [ProtoIgnore]
        public bool starsCountSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "timeBetweenStars", DataFormat = DataFormat.FixedSize)]
        public float timeBetweenStars { get; set; }

        [ProtoIgnore]
        public bool timeBetweenStarsSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
