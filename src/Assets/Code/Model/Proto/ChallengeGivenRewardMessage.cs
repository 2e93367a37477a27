using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengeGivenRewardMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "place", DataFormat = DataFormat.TwosComplement)]
        public int place { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "challengeId", DataFormat = DataFormat.Default)]
        public string challengeId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
