using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GameModelReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "model", DataFormat = DataFormat.Default)]
        public byte[] model { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
