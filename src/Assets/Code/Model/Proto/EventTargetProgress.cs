using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventTargetProgress : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "targetId", DataFormat = DataFormat.Default)]
        public string targetId { get; set; }

        [ProtoMember(2, Name = "goalProgress", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventGoalProgress> goalProgress { get; set; } = new List<Assets.Code.Model.Proto.EventGoalProgress>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
