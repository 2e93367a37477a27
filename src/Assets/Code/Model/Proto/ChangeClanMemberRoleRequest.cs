using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChangeClanMemberRoleRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "newRole", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ClanRole newRole { get; set; } = Assets.Code.Model.Proto.ClanRole.MEMBER;

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
