using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Equipment : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "gearId", DataFormat = DataFormat.Default)]
        public string gearId { get; set; }

        [ProtoIgnore]
        public bool gearIdSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "ending", DataFormat = DataFormat.Default)]
        public string ending { get; set; }

        [ProtoIgnore]
        public bool endingSpecified { get; set; }

        [ProtoMember(3, Name = "buffs", DataFormat = DataFormat.Default)]
        public List<string> buffs { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
