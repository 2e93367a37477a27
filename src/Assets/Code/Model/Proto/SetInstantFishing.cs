using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SetInstantFishing : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "isActive", DataFormat = DataFormat.Default)]
        public bool isActive { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
