using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class InAppPurchaseCompletedMessage : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "itemId", DataFormat = DataFormat.Default)]
        public string itemId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.ClaimableReward reward { get; set; }

        public enum Result {
            OK = 1,
            DUPLICATE = 2
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
