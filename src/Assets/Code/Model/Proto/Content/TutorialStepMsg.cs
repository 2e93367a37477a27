using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class TutorialStepMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "canSkip", DataFormat = DataFormat.Default)]
        public bool canSkip { get; set; }

        [ProtoIgnore]
        public bool canSkipSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "miniSteps", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialMiniStepMsg> miniSteps { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialMiniStepMsg>();

        [ProtoMember(4, IsRequired = false, Name = "order", DataFormat = DataFormat.Default)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
