using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class LureSlotShopParamMsg : IExtensible {
        [ProtoMember(1, Name = "elements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureSlotShopParamElementMsg> elements { get; set; } = new List<Assets.Code.Model.Proto.Content.LureSlotShopParamElementMsg>();

        [ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "showProbability", DataFormat = DataFormat.FixedSize)]
        public float showProbability { get; set; }

        [ProtoIgnore]
        public bool showProbabilitySpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
