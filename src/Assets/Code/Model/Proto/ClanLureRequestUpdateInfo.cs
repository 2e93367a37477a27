using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClanLureRequestUpdateInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "requestId", DataFormat = DataFormat.TwosComplement)]
        public long requestId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "currentGiven", DataFormat = DataFormat.TwosComplement)]
        public int currentGiven { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "closed", DataFormat = DataFormat.Default)]
        public bool closed { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "available", DataFormat = DataFormat.Default)]
        public bool available { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "spareLures", DataFormat = DataFormat.TwosComplement)]
        public int spareLures { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
