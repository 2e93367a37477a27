using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AccountLinkRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "socialId", DataFormat = DataFormat.Default)]
        public string socialId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "signature", DataFormat = DataFormat.Default)]
        public string signature { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "authId", DataFormat = DataFormat.Default)]
        public string authId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
