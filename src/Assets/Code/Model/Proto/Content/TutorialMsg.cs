using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class TutorialMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "chooseFishAfterCastButton", DataFormat = DataFormat.Default)]
        public bool chooseFishAfterCastButton { get; set; }

        [ProtoIgnore]
        public bool chooseFishAfterCastButtonSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "showAllHands", DataFormat = DataFormat.Default)]
        public bool showAllHands { get; set; }

        [ProtoIgnore]
        public bool showAllHandsSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "skipStep", DataFormat = DataFormat.Default)]
        public string skipStep { get; set; } = "";

        [ProtoIgnore]
        public bool skipStepSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "steps", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialStepMsg> steps { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialStepMsg>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
