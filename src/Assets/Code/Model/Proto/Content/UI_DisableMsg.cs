using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class UI_DisableMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "minFishCaught", DataFormat = DataFormat.Default)]
        public int minFishCaught { get; set; }

        [ProtoIgnore]
        public bool minFishCaughtSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "minLevel", DataFormat = DataFormat.Default)]
        public int minLevel { get; set; }

        [ProtoIgnore]
        public bool minLevelSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
