using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimableRewardSingleDraftLures : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "draftId", DataFormat = DataFormat.TwosComplement)]
        public int draftId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "lures", DataFormat = DataFormat.Default)]
        public List<string> lures { get; set; } = new List<string>();

        [ProtoMember(3, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
