using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShopCategoryMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "order", DataFormat = DataFormat.Default)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "shopItemType", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto shopItemType { get; set; }

        [ProtoIgnore]
        public bool shopItemTypeSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "shopItems", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShopItemRefMsg> shopItems { get; set; } = new List<Assets.Code.Model.Proto.Content.ShopItemRefMsg>();

        [ProtoMember(5, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
