using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GetDuelRankingRequest : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "mode", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.GetDuelRankingRequest.Mode mode { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "playerData", DataFormat = DataFormat.Default)]
        public bool playerData { get; set; }

        public enum Mode {
            COUNTRY = 1,
            GLOBAL = 2
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
