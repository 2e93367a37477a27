using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventTargetsGroupProgress : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "groupId", DataFormat = DataFormat.Default)]
        public string groupId { get; set; }

        [ProtoMember(2, Name = "targetProgress", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.EventTargetProgress> targetProgress { get; set; } = new List<Assets.Code.Model.Proto.EventTargetProgress>();

        [ProtoMember(3, IsRequired = false, Name = "timeToStart", DataFormat = DataFormat.TwosComplement)]
        public int timeToStart { get; set; }

        [ProtoIgnore]
        public bool timeToStartSpecified { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "completed", DataFormat = DataFormat.Default)]
        public bool completed { get; set; }

        [ProtoMember(5, IsRequired = true, Name = "active", DataFormat = DataFormat.Default)]
        public bool active { get; set; }

        [ProtoMember(6, IsRequired = true, Name = "timeToEnd", DataFormat = DataFormat.TwosComplement)]
        public int timeToEnd { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
