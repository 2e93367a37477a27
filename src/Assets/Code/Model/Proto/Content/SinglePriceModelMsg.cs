using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class SinglePriceModelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        public int price { get; set; }

        [ProtoIgnore]
        public bool priceSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "resource", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ResourceTypeEnumProto resource { get; set; }

        [ProtoIgnore]
        public bool resourceSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
