using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GameCenterIdResolveRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "gameCenterId", DataFormat = DataFormat.Default)]
        public string gameCenterId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "bundleId", DataFormat = DataFormat.Default)]
        public string bundleId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "publicKeyUrl", DataFormat = DataFormat.Default)]
        public string publicKeyUrl { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "timestamp", DataFormat = DataFormat.Default)]
        public string timestamp { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "signature", DataFormat = DataFormat.Default)]
        public string signature { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "salt", DataFormat = DataFormat.Default)]
        public string salt { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
