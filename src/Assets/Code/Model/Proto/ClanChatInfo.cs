using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanChatInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "orderNo", DataFormat = DataFormat.TwosComplement)]
        public long orderNo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "secondsSinceCreation", DataFormat = DataFormat.TwosComplement)]
        public int secondsSinceCreation { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "author", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo author { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "authorRole", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.ClanRole authorRole { get; set; } = Assets.Code.Model.ClanRole.Leader;

        [ProtoMember(5, IsRequired = false, Name = "message", DataFormat = DataFormat.Default)]
        public string message { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
