using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShuffleGearPerkRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "gearId", DataFormat = DataFormat.Default)]
        public string gearId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "slotIndex", DataFormat = DataFormat.Default)]
        public int slotIndex { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "shuffleId", DataFormat = DataFormat.Default)]
        public string shuffleId { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "priceId", DataFormat = DataFormat.Default)]
        public string priceId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
