using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ShopAdditionalItemsMessage : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "lures", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage> lures { get; set; } = new List<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>();

        [ProtoMember(2, IsRequired = false, Name = "boosters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage> boosters { get; set; } = new List<Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
