using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ClanWallAchievementsLimitMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "championshipMinPlace", DataFormat = DataFormat.TwosComplement)]
        public int championshipMinPlace { get; set; }

        [ProtoIgnore]
        public bool championshipMinPlaceSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "eventMinPlace", DataFormat = DataFormat.TwosComplement)]
        public int eventMinPlace { get; set; }

        [ProtoIgnore]
        public bool eventMinPlaceSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fishRecordMinPlace", DataFormat = DataFormat.TwosComplement)]
        public int fishRecordMinPlace { get; set; }

        [ProtoIgnore]
        public bool fishRecordMinPlaceSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
