using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class LinkedAccountInfoReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "socialId", DataFormat = DataFormat.Default)]
        public string socialId { get; set; }

        [ProtoIgnore]
        public bool socialIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "signature", DataFormat = DataFormat.Default)]
        public string signature { get; set; }

        [ProtoIgnore]
        public bool signatureSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "authId", DataFormat = DataFormat.Default)]
        public string authId { get; set; }

        [ProtoIgnore]
        public bool authIdSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "playerName", DataFormat = DataFormat.Default)]
        public string playerName { get; set; }

        [ProtoIgnore]
        public bool playerNameSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "playerLevel", DataFormat = DataFormat.TwosComplement)]
        public int playerLevel { get; set; }

        [ProtoIgnore]
        public bool playerLevelSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
