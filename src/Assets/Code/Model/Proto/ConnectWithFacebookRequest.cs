using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ConnectWithFacebookRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "facebookUserId", DataFormat = DataFormat.Default)]
        public string facebookUserId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
