using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class UnequipBuffRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "buffId", DataFormat = DataFormat.Default)]
        public string buffId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
