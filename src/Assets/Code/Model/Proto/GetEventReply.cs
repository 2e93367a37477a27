using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetEventReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.EventsInfo info { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "hasRewardToGive", DataFormat = DataFormat.Default)]
        public bool hasRewardToGive { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
