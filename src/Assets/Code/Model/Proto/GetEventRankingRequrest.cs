using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetEventRankingRequrest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "eventId", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.EventInstanceId eventId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
