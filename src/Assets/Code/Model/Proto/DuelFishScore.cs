using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelFishScore : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fishId", DataFormat = DataFormat.Default)]
        public string fishId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "score", DataFormat = DataFormat.TwosComplement)]
        public int score { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
