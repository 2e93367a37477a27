using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class PerkInSlot : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "perkId", DataFormat = DataFormat.Default)]
        public string perkId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "perkEffects", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.PerkEffect> perkEffects { get; set; } = new List<Assets.Code.Model.Proto.PerkEffect>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
