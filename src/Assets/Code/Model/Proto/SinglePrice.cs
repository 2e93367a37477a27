using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class SinglePrice : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "resource", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ResourceType resource { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        public int price { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
