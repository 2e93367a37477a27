using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ActivationElementCollectionInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type type { get; set; } = Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type.LURES;

        [ProtoMember(2, IsRequired = false, Name = "elements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Lock> elements { get; set; } = new List<Assets.Code.Model.Proto.Lock>();

        public enum Type {
            LURES = 1,
            FISHERY = 2,
            FISH = 3
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
