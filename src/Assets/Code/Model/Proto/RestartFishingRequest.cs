using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class RestartFishingRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "priceId", DataFormat = DataFormat.Default)]
        public string priceId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
