using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class TimeLimitedLureInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "lureId", DataFormat = DataFormat.Default)]
        public string lureId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "isVisible", DataFormat = DataFormat.Default)]
        public bool isVisible { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "isUsable", DataFormat = DataFormat.Default)]
        public bool isUsable { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "isReceivable", DataFormat = DataFormat.Default)]
        public bool isReceivable { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "visibilityChangeIn", DataFormat = DataFormat.Default)]
        public int visibilityChangeIn { get; set; }

        [ProtoIgnore]
        public bool visibilityChangeInSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "usabilityChangeIn", DataFormat = DataFormat.Default)]
        public int usabilityChangeIn { get; set; }

        [ProtoIgnore]
        public bool usabilityChangeInSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "receivabilityChangeIn", DataFormat = DataFormat.Default)]
        public int receivabilityChangeIn { get; set; }

        [ProtoIgnore]
        public bool receivabilityChangeInSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
