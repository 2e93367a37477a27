using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChangeFisheryRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
