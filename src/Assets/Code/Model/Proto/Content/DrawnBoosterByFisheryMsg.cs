using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class DrawnBoosterByFisheryMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "boosterId", DataFormat = DataFormat.Default)]
        public string boosterId { get; set; } = "";

        [ProtoIgnore]
        public bool boosterIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; } = "";

        [ProtoIgnore]
        public bool fisheryIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
