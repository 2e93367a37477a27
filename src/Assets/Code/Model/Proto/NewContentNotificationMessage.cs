using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class NewContentNotificationMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "isRestartForced", DataFormat = DataFormat.Default)]
        public bool isRestartForced { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
