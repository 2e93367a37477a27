using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShopAdditionalItemsGroupMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "items", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ShopItem> items { get; set; } = new List<Assets.Code.Model.Proto.ShopItem>();

        [ProtoMember(2, IsRequired = false, Name = "lifetime", DataFormat = DataFormat.Default)]
        public int lifetime { get; set; }

        [ProtoIgnore]
        public bool lifetimeSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "newItemsCount", DataFormat = DataFormat.Default)]
        public int newItemsCount { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
