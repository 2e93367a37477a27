using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimRewardSingleDraftLures : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "draftId", DataFormat = DataFormat.TwosComplement)]
        public int draftId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "lure", DataFormat = DataFormat.Default)]
        public string lure { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
