using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventThresholdRefMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "goal", DataFormat = DataFormat.Default)]
        public int goal { get; set; }

        [ProtoIgnore]
        public bool goalSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "positionOnBar", DataFormat = DataFormat.FixedSize)]
        public float positionOnBar { get; set; }

        [ProtoIgnore]
        public bool positionOnBarSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
