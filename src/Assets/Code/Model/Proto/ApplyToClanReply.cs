using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ApplyToClanReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ApplyToClanReply.Status status { get; set; } = Assets.Code.Model.Proto.ApplyToClanReply.Status.STATUS_APPLIED;

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        public enum Status {
            STATUS_APPLIED = 1,
            STATUS_WRONG_CLAN_ID = 2,
            STATUS_TOO_MANY_APPLICATIONS = 3,
            STATUS_CLAN_IS_FULL = 4,
            STATUS_ALREADY_MEMBER = 5,
            STATUS_NO_MATCH = 6,
            STATUS_APPLICATIONS_CLOSED = 7,
            STATUS_ALREADY_APPLIED = 8,
            JOINED = 2
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
