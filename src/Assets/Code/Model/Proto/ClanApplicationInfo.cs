using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanApplicationInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "message", DataFormat = DataFormat.Default)]
        public string message { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "playerInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "lifeTime", DataFormat = DataFormat.TwosComplement)]
        public int lifeTime { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
