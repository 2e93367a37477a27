using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventInstanceId : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "eventId", DataFormat = DataFormat.Default)]
        public string eventId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "instanceId", DataFormat = DataFormat.Default)]
        public string instanceId { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.EventInstanceId.Type type { get; set; }

        public enum Type {
            FISHERY = 1,
            SCHEDULED = 2
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
