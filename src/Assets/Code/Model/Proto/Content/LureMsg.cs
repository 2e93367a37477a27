using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fishId", DataFormat = DataFormat.Default)]
        public string fishId { get; set; } = "";

        [ProtoIgnore]
        public bool fishIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "isConsumable", DataFormat = DataFormat.Default)]
        public bool isConsumable { get; set; }

        [ProtoIgnore]
        public bool isConsumableSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "isTimeLimited", DataFormat = DataFormat.Default)]
        public bool isTimeLimited { get; set; }

        [ProtoIgnore]
        public bool isTimeLimitedSpecified { get; set; }

        [ProtoMember(5, Name = "listOfUpgrades", DataFormat = DataFormat.Default)]
        public List<string> listOfUpgrades { get; set; } = new List<string>();

        [ProtoMember(6, IsRequired = false, Name = "rank", DataFormat = DataFormat.Default)]
        public string rank { get; set; } = "";

        [ProtoIgnore]
        public bool rankSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "sellPrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.SinglePriceModelMsg sellPrice { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
