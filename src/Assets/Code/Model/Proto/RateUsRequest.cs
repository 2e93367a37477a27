using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class RateUsRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fiveStars", DataFormat = DataFormat.Default)]
        public bool fiveStars { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "comment", DataFormat = DataFormat.Default)]
        public string comment { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
