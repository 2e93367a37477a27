using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class AddHooksToChest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
