using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class GooglePlayServicesIdResolveRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "authCode", DataFormat = DataFormat.Default)]
        public string authCode { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "gpgsId", DataFormat = DataFormat.Default)]
        public string gpgsId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
