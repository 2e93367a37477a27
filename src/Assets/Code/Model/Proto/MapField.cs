using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class MapField : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "key", DataFormat = DataFormat.Default)]
        public string key { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "value", DataFormat = DataFormat.Default)]
        public uint value { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
