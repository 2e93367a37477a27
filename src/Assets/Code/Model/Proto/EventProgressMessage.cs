using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventProgressMessage : IExtensible {
        [ProtoMember(1, Name = "progressEventIds", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventInstanceId> progressEventIds { get; set; } = new List<Assets.Code.Model.Proto.EventInstanceId>();

        [ProtoMember(2, Name = "thresholdAchievedEventIds", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventThresholdAchieved> thresholdAchievedEventIds { get; set; } = new List<Assets.Code.Model.Proto.EventThresholdAchieved>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
