using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class PlayerLevelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "level", DataFormat = DataFormat.Default)]
        public int level { get; set; }

        [ProtoIgnore]
        public bool levelSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
