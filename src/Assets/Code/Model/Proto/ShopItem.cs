using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShopItem : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "itemId", DataFormat = DataFormat.Default)]
        public string itemId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "packId", DataFormat = DataFormat.Default)]
        public string packId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "purchasedLimit", DataFormat = DataFormat.Default)]
        public int purchasedLimit { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "alreadyBoughtAmount", DataFormat = DataFormat.Default)]
        public int alreadyBoughtAmount { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "price", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Price price { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "order", DataFormat = DataFormat.Default)]
        public int order { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "contentAmount", DataFormat = DataFormat.Default)]
        public int contentAmount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
