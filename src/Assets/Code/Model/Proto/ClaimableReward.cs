using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimableReward : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public long id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "description", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ParametrizedTranslation description { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "mainPart", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableRewardPart mainPart { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "boosters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardPart> boosters { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardPart>();

        [ProtoMember(5, IsRequired = false, Name = "randomLures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClaimableRewardPart> randomLures { get; set; } = new List<Assets.Code.Model.Proto.ClaimableRewardPart>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
