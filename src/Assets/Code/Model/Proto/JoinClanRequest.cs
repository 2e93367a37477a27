using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class JoinClanRequest : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "clanId", DataFormat = DataFormat.TwosComplement)]
        public long clanId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
