using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Gear : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "profficencyPoints", DataFormat = DataFormat.TwosComplement)]
        public uint profficencyPoints { get; set; }

        [ProtoIgnore]
        public bool profficencyPointsSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "isPremium", DataFormat = DataFormat.Default)]
        public bool isPremium { get; set; }

        [ProtoIgnore]
        public bool isPremiumSpecified { get; set; }

        [ProtoMember(4, Name = "perks", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.PerkSlot> perks { get; set; } = new List<Assets.Code.Model.Proto.PerkSlot>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
