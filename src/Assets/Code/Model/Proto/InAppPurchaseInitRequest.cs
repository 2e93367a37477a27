using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class InAppPurchaseInitRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "itemId", DataFormat = DataFormat.Default)]
        public string itemId { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "store", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Store store { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "currency", DataFormat = DataFormat.Default)]
        public string currency { get; set; }

        [ProtoIgnore]
        public bool currencySpecified { get; set; }

        [ProtoMember(4, IsRequired = true, Name = "price", DataFormat = DataFormat.TwosComplement)]
        public uint price { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
