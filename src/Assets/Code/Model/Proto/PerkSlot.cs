using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class PerkSlot : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "slotIndex", DataFormat = DataFormat.Default)]
        public int slotIndex { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "perkInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PerkInSlot perkInfo { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "shuffleIds", DataFormat = DataFormat.Default)]
        public List<string> shuffleIds { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
