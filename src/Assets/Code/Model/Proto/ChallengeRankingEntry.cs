using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengeRankingEntry : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "place", DataFormat = DataFormat.TwosComplement)]
        public int place { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "playerInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "points", DataFormat = DataFormat.TwosComplement)]
        public int points { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "gearInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.GearSimpleInfo gearInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
