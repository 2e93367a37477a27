using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanWallUpdateMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "chats", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanChatInfo> chats { get; set; } = new List<Assets.Code.Model.Proto.ClanChatInfo>();

        [ProtoMember(2, IsRequired = false, Name = "donations", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanDonationsInfo> donations { get; set; } = new List<Assets.Code.Model.Proto.ClanDonationsInfo>();

        [ProtoMember(3, IsRequired = false, Name = "announcements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanAnnouncement> announcements { get; set; } = new List<Assets.Code.Model.Proto.ClanAnnouncement>();

        [ProtoMember(4, IsRequired = false, Name = "achievements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ClanMembersAchievements> achievements { get; set; } = new List<Assets.Code.Model.Proto.ClanMembersAchievements>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
