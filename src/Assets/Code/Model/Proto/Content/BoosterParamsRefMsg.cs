using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class BoosterParamsRefMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "paramsId", DataFormat = DataFormat.Default)]
        public string paramsId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
