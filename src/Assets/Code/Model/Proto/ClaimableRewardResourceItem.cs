using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimableRewardResourceItem : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ResourceType type { get; set; } = Assets.Code.Model.Proto.ResourceType.RESOURCE_GOLD;

        [ProtoMember(2, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
