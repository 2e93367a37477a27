using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FacebookStoreProductInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "price", DataFormat = DataFormat.TwosComplement)]
        public int price { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "localizedTitle", DataFormat = DataFormat.Default)]
        public string localizedTitle { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "localizedDescription", DataFormat = DataFormat.Default)]
        public string localizedDescription { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "currencyCode", DataFormat = DataFormat.Default)]
        public string currencyCode { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
