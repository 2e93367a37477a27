using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Resource : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ResourceType type { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "value", DataFormat = DataFormat.Default)]
        public long value { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
