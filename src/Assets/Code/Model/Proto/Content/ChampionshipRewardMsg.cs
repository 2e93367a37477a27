using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ChampionshipRewardMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "maxPlace", DataFormat = DataFormat.TwosComplement)]
        public int maxPlace { get; set; }

        [ProtoIgnore]
        public bool maxPlaceSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "minPlace", DataFormat = DataFormat.TwosComplement)]
        public int minPlace { get; set; }

        [ProtoIgnore]
        public bool minPlaceSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.Default)]
        public string rewardId { get; set; }

        [ProtoIgnore]
        public bool rewardIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
