using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class InAppPurchasePriceMsg : IExtensible {
        [ProtoMember(1, Name = "prices", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.StorePurchasePriceMsg> prices { get; set; } = new List<Assets.Code.Model.Proto.Content.StorePurchasePriceMsg>();

        [ProtoMember(2, IsRequired = false, Name = "purchaseType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto purchaseType { get; set; }

        [ProtoIgnore]
        public bool purchaseTypeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
