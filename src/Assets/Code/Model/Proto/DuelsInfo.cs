using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelsInfo : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "noOfWins", DataFormat = DataFormat.TwosComplement)]
        public int noOfWins { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "bestSeasonPlace", DataFormat = DataFormat.TwosComplement)]
        public int bestSeasonPlace { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "lastSeasonPlace", DataFormat = DataFormat.TwosComplement)]
        public int lastSeasonPlace { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "legendaryTrophies", DataFormat = DataFormat.TwosComplement)]
        public int legendaryTrophies { get; set; }

        [ProtoMember(5, IsRequired = true, Name = "highestTrophies", DataFormat = DataFormat.TwosComplement)]
        public int highestTrophies { get; set; }

        [ProtoMember(6, IsRequired = true, Name = "todayWinReward", DataFormat = DataFormat.TwosComplement)]
        public int todayWinReward { get; set; }

        [ProtoMember(7, IsRequired = true, Name = "timeToResetLimit", DataFormat = DataFormat.TwosComplement)]
        public int timeToResetLimit { get; set; }

        [ProtoMember(8, IsRequired = true, Name = "reachedLimit", DataFormat = DataFormat.Default)]
        public bool reachedLimit { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
