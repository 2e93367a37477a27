using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Lure : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public uint level { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public uint amount { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "isNew", DataFormat = DataFormat.Default)]
        public bool isNew { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "timeToDeliver", DataFormat = DataFormat.TwosComplement)]
        public uint timeToDeliver { get; set; }

        [ProtoIgnore]
        public bool timeToDeliverSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "uses", DataFormat = DataFormat.TwosComplement)]
        public uint uses { get; set; }

        [ProtoIgnore]
        public bool usesSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
