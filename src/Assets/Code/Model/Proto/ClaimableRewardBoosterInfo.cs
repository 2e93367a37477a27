using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimableRewardBoosterInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "boosterId", DataFormat = DataFormat.Default)]
        public string boosterId { get; set; }

        [ProtoIgnore]
        public bool boosterIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "model", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.AssetBundle model { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "smallIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.AssetBundle smallIcon { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "largeIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.AssetBundle largeIcon { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; }

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
