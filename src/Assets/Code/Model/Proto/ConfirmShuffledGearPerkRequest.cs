using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ConfirmShuffledGearPerkRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "gearId", DataFormat = DataFormat.Default)]
        public string gearId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "shuffledId", DataFormat = DataFormat.Default)]
        public string shuffledId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
