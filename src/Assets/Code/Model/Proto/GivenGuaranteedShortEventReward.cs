using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GivenGuaranteedShortEventReward : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "transactionId", DataFormat = DataFormat.Default)]
        public string transactionId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "color", DataFormat = DataFormat.Default)]
        public string color { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "icon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.AssetBundle icon { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "score", DataFormat = DataFormat.TwosComplement)]
        public int score { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        [ProtoMember(6, IsRequired = true, Name = "order", DataFormat = DataFormat.TwosComplement)]
        public int order { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
