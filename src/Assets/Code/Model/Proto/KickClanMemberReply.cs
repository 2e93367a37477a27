using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class KickClanMemberReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.KickClanMemberReply.Status status { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "kickRefreshTime", DataFormat = DataFormat.TwosComplement)]
        public int kickRefreshTime { get; set; }

        [ProtoIgnore]
        public bool kickRefreshTimeSpecified { get; set; }

        public enum Status {
            OK = 1,
            ERROR_ALREADY_KICKED = 2,
            ERROR_INVALID_PLAYER_ID = 3,
            ERROR_NOT_IN_CLAN = 4
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
