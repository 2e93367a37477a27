using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengeFish : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
        public int score { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "fishSizeId", DataFormat = DataFormat.Default)]
        public string fishSizeId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
