using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimableRewardPart : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "isClaimed", DataFormat = DataFormat.Default)]
        public bool isClaimed { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "boosterInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableRewardBoosterInfo boosterInfo { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "lures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardItem> lures { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardItem>();

        [ProtoMember(5, IsRequired = false, Name = "buffs", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardItem> buffs { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardItem>();

        [ProtoMember(6, IsRequired = false, Name = "resources", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardResourceItem> resources { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardResourceItem>();

        [ProtoMember(7, IsRequired = false, Name = "gears", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardItem> gears { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardItem>();

        [ProtoMember(8, IsRequired = false, Name = "premiumGears", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardItem> premiumGears { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardItem>();

        [ProtoMember(9, IsRequired = false, Name = "timedBoosters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardItem> timedBoosters { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardItem>();

        [ProtoMember(10, IsRequired = false, Name = "draftLures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardSingleDraftLures> draftLures { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardSingleDraftLures>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
