using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ChampionshipBagMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fisheries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg> fisheries { get; set; } = new List<Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg>();

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
