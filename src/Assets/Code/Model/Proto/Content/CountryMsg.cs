using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class CountryMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "countryCode", DataFormat = DataFormat.Default)]
        public string countryCode { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
