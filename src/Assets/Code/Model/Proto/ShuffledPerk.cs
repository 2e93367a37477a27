using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShuffledPerk : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "shuffledId", DataFormat = DataFormat.Default)]
        public string shuffledId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PerkInSlot info { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
