using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GearUpgradeMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "damageBonus", DataFormat = DataFormat.FixedSize)]
        public float damageBonus { get; set; }

        [ProtoIgnore]
        public bool damageBonusSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, Name = "perk", DataFormat = DataFormat.Default)]
        public List<string> perk { get; set; } = new List<string>();

        [ProtoMember(4, IsRequired = false, Name = "probabilityBonus", DataFormat = DataFormat.FixedSize)]
        public float probabilityBonus { get; set; }

        [ProtoIgnore]
        public bool probabilityBonusSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "profficiencyNeeded", DataFormat = DataFormat.TwosComplement)]
        public int profficiencyNeeded { get; set; }

        [ProtoIgnore]
        public bool profficiencyNeededSpecified { get; set; }

        [ProtoMember(6, Name = "shuffles", DataFormat = DataFormat.Default)]
        public List<string> shuffles { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
