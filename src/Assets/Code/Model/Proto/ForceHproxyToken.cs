using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ForceHproxyToken : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "token", DataFormat = DataFormat.TwosComplement)]
        public int token { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
