using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelOpponentCaughtFish : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fishId", DataFormat = DataFormat.Default)]
        public string fishId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "fishPoints", DataFormat = DataFormat.TwosComplement)]
        public int fishPoints { get; set; }

        [ProtoMember(3, Name = "perks", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.PerkInSlot> perks { get; set; } = new List<Assets.Code.Model.Proto.PerkInSlot>();

        [ProtoMember(4, Name = "buffs", DataFormat = DataFormat.Default)]
        public List<string> buffs { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
