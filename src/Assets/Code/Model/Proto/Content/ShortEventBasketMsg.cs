using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventBasketMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "rankingId", DataFormat = DataFormat.Default)]
        public string rankingId { get; set; } = "";

        [ProtoIgnore]
        public bool rankingIdSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "targetsGroup", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg> targetsGroup { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg>();

        [ProtoMember(4, IsRequired = false, Name = "thresholds", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg> thresholds { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
