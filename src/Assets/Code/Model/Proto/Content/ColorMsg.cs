using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ColorMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "b", DataFormat = DataFormat.FixedSize)]
        public float b { get; set; }

        [ProtoIgnore]
        public bool bSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "g", DataFormat = DataFormat.FixedSize)]
        public float g { get; set; }

        [ProtoIgnore]
        public bool gSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "r", DataFormat = DataFormat.FixedSize)]
        public float r { get; set; }

        [ProtoIgnore]
        public bool rSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
