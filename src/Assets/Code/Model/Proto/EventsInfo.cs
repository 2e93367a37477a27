using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EventsInfo : IExtensible {
        [ProtoMember(1, Name = "infos", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.SingleEventInfo> infos { get; set; } = new List<Assets.Code.Model.Proto.SingleEventInfo>();

        [ProtoMember(2, IsRequired = true, Name = "nextRefreshTime", DataFormat = DataFormat.TwosComplement)]
        public int nextRefreshTime { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
