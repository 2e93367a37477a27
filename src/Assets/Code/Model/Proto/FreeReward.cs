using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FreeReward : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "availableNumber", DataFormat = DataFormat.TwosComplement)]
        public int availableNumber { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "timeToNextReward", DataFormat = DataFormat.TwosComplement)]
        public int timeToNextReward { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
