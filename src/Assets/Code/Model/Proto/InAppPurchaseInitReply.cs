using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class InAppPurchaseInitReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.Default)]
        public bool result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "itemId", DataFormat = DataFormat.Default)]
        public string itemId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "txId", DataFormat = DataFormat.Default)]
        public string txId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
