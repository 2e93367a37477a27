using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AddResourceRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "resourceType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ResourceType resourceType { get; set; } = Assets.Code.Model.Proto.ResourceType.RESOURCE_GOLD;

        [ProtoMember(2, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public uint amount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
