using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class DuelRewardOrderMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "order", DataFormat = DataFormat.TwosComplement)]
        public int order { get; set; }

        [ProtoIgnore]
        public bool orderSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "winReward", DataFormat = DataFormat.Default)]
        public string winReward { get; set; } = "";

        [ProtoIgnore]
        public bool winRewardSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
