using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ApplyToClanRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "clanId", DataFormat = DataFormat.TwosComplement)]
        public long clanId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "message", DataFormat = DataFormat.Default)]
        public string message { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
