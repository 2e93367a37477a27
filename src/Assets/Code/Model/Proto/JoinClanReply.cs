using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class JoinClanReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.JoinClanReply.Status status { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "clanInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo clanInfo { get; set; }

        public enum Status {
            ERROR_REJECTED = 1,
            ERROR_PENDING_REFRESH = 2,
            ERROR_OTHER_JOIN_REQUEST = 3,
            ERROR_INVALID_CLAN = 4,
            ERROR_ALREADY_IN_CLAN = 5,
            ERROR_CLAN_FULL = 6,
            OK = 7
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
