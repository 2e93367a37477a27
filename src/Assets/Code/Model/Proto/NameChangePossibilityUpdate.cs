using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class NameChangePossibilityUpdate : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "changePossible", DataFormat = DataFormat.Default)]
        public bool changePossible { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "changeForced", DataFormat = DataFormat.Default)]
        public bool changeForced { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
