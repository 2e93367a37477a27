using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GearSimpleInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "gearId", DataFormat = DataFormat.Default)]
        public string gearId { get; set; }

        [ProtoIgnore]
        public bool gearIdSpecified { get; set; }

        [ProtoMember(2, Name = "perkInfo", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.PerkInSlot> perkInfo { get; set; } = new List<Assets.Code.Model.Proto.PerkInSlot>();

        [ProtoMember(3, IsRequired = false, Name = "isPremium", DataFormat = DataFormat.Default)]
        public bool isPremium { get; set; }

        [ProtoIgnore]
        public bool isPremiumSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public int level { get; set; }

        [ProtoIgnore]
        public bool levelSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
