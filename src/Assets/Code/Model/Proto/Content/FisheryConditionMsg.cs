using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FisheryConditionMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "offsetFromCurrent", DataFormat = DataFormat.TwosComplement)]
        public int offsetFromCurrent { get; set; }

        [ProtoIgnore]
        public bool offsetFromCurrentSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "singleFishery", DataFormat = DataFormat.Default)]
        public bool singleFishery { get; set; }

        [ProtoIgnore]
        public bool singleFisherySpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
