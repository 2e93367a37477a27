using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SerializedMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "code", DataFormat = DataFormat.Default)]
        public uint code { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "data", DataFormat = DataFormat.Default)]
        public byte[] data { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
