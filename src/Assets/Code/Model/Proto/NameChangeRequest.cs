using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class NameChangeRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "newName", DataFormat = DataFormat.Default)]
        public string newName { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
