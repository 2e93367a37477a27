using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChangeClanMemberRoleReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status status { get; set; } = Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status.OK;

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        public enum Status {
            OK = 1,
            NOT_MEMBER = 2,
            DENIED = 3,
            INVALID_ROLE = 4
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
