using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ChampionshipMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "baskets", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BasketMsg> baskets { get; set; } = new List<Assets.Code.Model.Proto.Content.BasketMsg>();

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "topSize", DataFormat = DataFormat.TwosComplement)]
        public int topSize { get; set; }

        [ProtoIgnore]
        public bool topSizeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
