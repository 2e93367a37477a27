using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class FishCollectionMsg : IExtensible {
        [ProtoMember(1, Name = "fishIds", DataFormat = DataFormat.Default)]
        public List<string> fishIds { get; set; } = new List<string>();

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, Name = "levels", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FishCollectionLevelMsg> levels { get; set; } = new List<Assets.Code.Model.Proto.Content.FishCollectionLevelMsg>();

        [ProtoMember(4, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
