using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimRewardPartReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "claimedRewardId", DataFormat = DataFormat.TwosComplement)]
        public long claimedRewardId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "claimedPartId", DataFormat = DataFormat.TwosComplement)]
        public int claimedPartId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
