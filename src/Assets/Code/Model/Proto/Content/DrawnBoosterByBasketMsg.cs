using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class DrawnBoosterByBasketMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "basketId", DataFormat = DataFormat.Default)]
        public string basketId { get; set; } = "";

        [ProtoIgnore]
        public bool basketIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "boosterId", DataFormat = DataFormat.Default)]
        public string boosterId { get; set; } = "";

        [ProtoIgnore]
        public bool boosterIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
