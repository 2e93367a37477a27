using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ChallengePromotionMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "currentPlace", DataFormat = DataFormat.TwosComplement)]
        public int currentPlace { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
