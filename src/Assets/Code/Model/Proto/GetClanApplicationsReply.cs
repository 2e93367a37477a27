using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetClanApplicationsReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "status", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.GetClanApplicationsReply.Status status { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        [ProtoMember(3, Name = "applications", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanApplicationInfo> applications { get; set; } = new List<Assets.Code.Model.Proto.ClanApplicationInfo>();

        public enum Status {
            PLAYER_NO_CLAN = 1,
            NO_SUPERVISOR_RIGHTS = 2,
            OK = 3
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
