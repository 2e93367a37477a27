using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EquipLureRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "lureId", DataFormat = DataFormat.Default)]
        public string lureId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
