using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class EnterToDuelRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "preferredFisheryId", DataFormat = DataFormat.Default)]
        public string preferredFisheryId { get { return _preferredFisheryId; } set { _preferredFisheryId = value; preferredFisheryIdSpecified = true; } }
        private string _preferredFisheryId;

        [ProtoIgnore]
        public bool preferredFisheryIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
