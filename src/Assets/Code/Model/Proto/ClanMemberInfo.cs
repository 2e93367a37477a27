using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanMemberInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "place", DataFormat = DataFormat.TwosComplement)]
        public int place { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "role", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.ClanRole role { get; set; } = Assets.Code.Model.ClanRole.Leader;

        [ProtoMember(3, IsRequired = false, Name = "donations", DataFormat = DataFormat.TwosComplement)]
        public int donations { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo info { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
