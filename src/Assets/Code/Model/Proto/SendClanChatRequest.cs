using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SendClanChatRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "chat", DataFormat = DataFormat.Default)]
        public string chat { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
