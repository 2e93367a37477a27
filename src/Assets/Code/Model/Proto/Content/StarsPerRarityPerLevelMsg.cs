using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class StarsPerRarityPerLevelMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "level", DataFormat = DataFormat.Default)]
        public int level { get; set; }

        [ProtoIgnore]
        public bool levelSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "rank", DataFormat = DataFormat.Default)]
        public string rank { get; set; } = "";

        [ProtoIgnore]
        public bool rankSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "stars", DataFormat = DataFormat.FixedSize)]
        public float stars { get; set; }

        [ProtoIgnore]
        public bool starsSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
