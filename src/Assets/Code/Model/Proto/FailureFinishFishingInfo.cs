using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FailureFinishFishingInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "atLeastSize", DataFormat = DataFormat.TwosComplement)]
        public int atLeastSize { get; set; }

        [ProtoIgnore]
        public bool atLeastSizeSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "atMostSize", DataFormat = DataFormat.TwosComplement)]
        public int atMostSize { get; set; }

        [ProtoIgnore]
        public bool atMostSizeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
