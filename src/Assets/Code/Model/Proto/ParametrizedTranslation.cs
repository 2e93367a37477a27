using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ParametrizedTranslation : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "isSet", DataFormat = DataFormat.Default)]
        public bool isSet { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "parameters", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ParametrizedTranslationParameter> parameters { get; set; } = new List<Assets.Code.Model.Proto.ParametrizedTranslationParameter>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
