using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FisheryBossDataMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "bossId", DataFormat = DataFormat.Default)]
        public string bossId { get; set; } = "";

        [ProtoIgnore]
        public bool bossIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
