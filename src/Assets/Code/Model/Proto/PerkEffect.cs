using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class PerkEffect : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "perkType", DataFormat = DataFormat.Default)]
        public string perkType { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "effect", DataFormat = DataFormat.FixedSize)]
        public float effect { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
