using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class CaughtFishStats : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "points", DataFormat = DataFormat.TwosComplement)]
        public int points { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "weight", DataFormat = DataFormat.FixedSize)]
        public float weight { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fishSizeId", DataFormat = DataFormat.Default)]
        public string fishSizeId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
