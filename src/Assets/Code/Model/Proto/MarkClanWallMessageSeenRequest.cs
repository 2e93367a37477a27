using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class MarkClanWallMessageSeenRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "messageNumber", DataFormat = DataFormat.Default)]
        public long messageNumber { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
