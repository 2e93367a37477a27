using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ServerShutdownReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "timeout", DataFormat = DataFormat.Default)]
        public uint timeout { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
