using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GratificationComboMessageMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "color", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.ColorMsg color { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "message", DataFormat = DataFormat.Default)]
        public string message { get; set; } = "";

        [ProtoIgnore]
        public bool messageSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "multiplier", DataFormat = DataFormat.TwosComplement)]
        public int multiplier { get; set; }

        [ProtoIgnore]
        public bool multiplierSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
