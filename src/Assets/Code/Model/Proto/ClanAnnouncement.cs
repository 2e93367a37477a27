using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanAnnouncement : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "orderNo", DataFormat = DataFormat.TwosComplement)]
        public long orderNo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "secondsSinceCreation", DataFormat = DataFormat.TwosComplement)]
        public int secondsSinceCreation { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "author", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo author { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ClanAnnouncement.Type type { get; set; } = Assets.Code.Model.Proto.ClanAnnouncement.Type.LEAVE;

        [ProtoMember(5, IsRequired = false, Name = "subject", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo subject { get; set; }

        public enum Type {
            LEAVE = 1,
            JOIN = 2,
            KICK_OUT = 3,
            INVITE_ACCEPTED = 4,
            PROMOTED = 5,
            DEMOTED = 6
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
