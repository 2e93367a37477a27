using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class OneSignalIdSubmit : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "oneSignalId", DataFormat = DataFormat.Default)]
        public string oneSignalId { get; set; } = "";

        [ProtoIgnore]
        public bool oneSignalIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
