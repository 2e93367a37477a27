using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FisheryEventMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "basket", DataFormat = DataFormat.Default)]
        public string basket { get; set; } = "";

        [ProtoIgnore]
        public bool basketSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "levelDifficulty", DataFormat = DataFormat.TwosComplement)]
        public int levelDifficulty { get; set; }

        [ProtoIgnore]
        public bool levelDifficultySpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "showPriority", DataFormat = DataFormat.TwosComplement)]
        public int showPriority { get; set; }

        [ProtoIgnore]
        public bool showPrioritySpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "titleId", DataFormat = DataFormat.Default)]
        public string titleId { get; set; } = "";

        [ProtoIgnore]
        public bool titleIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
