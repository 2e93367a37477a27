using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class BoostersForFishery : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
