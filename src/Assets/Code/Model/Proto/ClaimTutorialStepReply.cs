using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimTutorialStepReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.Default)]
        public bool result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "stepId", DataFormat = DataFormat.Default)]
        public string stepId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "miniStepId", DataFormat = DataFormat.Default)]
        public string miniStepId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
