using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GearsInfo : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "refreshTime", DataFormat = DataFormat.TwosComplement)]
        public int refreshTime { get; set; }

        [ProtoMember(2, Name = "gears", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Gear> gears { get; set; } = new List<Assets.Code.Model.Proto.Gear>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
