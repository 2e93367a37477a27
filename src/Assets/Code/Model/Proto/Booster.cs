using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Booster : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "boostersForFisheries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.BoostersForFishery> boostersForFisheries { get; set; } = new List<Assets.Code.Model.Proto.BoostersForFishery>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
