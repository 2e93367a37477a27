using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ResourceReward : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ResourceType type { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "amount", DataFormat = DataFormat.Default)]
        public uint amount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
