using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TutorialDuelOpponentInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "opponentProfile", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "avatarAssetName", DataFormat = DataFormat.Default)]
        public string avatarAssetName { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "avatarBundleName", DataFormat = DataFormat.Default)]
        public string avatarBundleName { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
