using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class MinMaxMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "min", DataFormat = DataFormat.FixedSize)]
        public float min { get; set; }

        [ProtoIgnore]
        public bool minSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "max", DataFormat = DataFormat.FixedSize)]
        public float max { get; set; }

        [ProtoIgnore]
        public bool maxSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
