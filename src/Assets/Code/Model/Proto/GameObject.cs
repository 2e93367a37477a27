using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GameObject : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        public string name { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public uint level { get; set; }

        [ProtoIgnore]
        public bool levelSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public uint amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
