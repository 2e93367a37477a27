using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "baskets", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.EventBasketRefMsg> baskets { get; set; } = new List<Assets.Code.Model.Proto.Content.EventBasketRefMsg>();

        [ProtoMember(3, IsRequired = false, Name = "levelDifficulty", DataFormat = DataFormat.Default)]
        public int levelDifficulty { get; set; }

        [ProtoIgnore]
        public bool levelDifficultySpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "showPriority", DataFormat = DataFormat.Default)]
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
