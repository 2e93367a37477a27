using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimRewardPartRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.TwosComplement)]
        public long rewardId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "partId", DataFormat = DataFormat.TwosComplement)]
        public int partId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "draftedLures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures> draftedLures { get; set; } = new List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
