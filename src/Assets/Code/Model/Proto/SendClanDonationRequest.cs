using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SendClanDonationRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "requestId", DataFormat = DataFormat.Default)]
        public long requestId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
