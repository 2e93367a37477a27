using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GiftCodeClaimRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "code", DataFormat = DataFormat.Default)]
        public string code { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
