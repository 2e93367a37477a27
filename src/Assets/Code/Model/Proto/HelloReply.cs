using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class HelloReply : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "isVersionCurrent", DataFormat = DataFormat.Default)]
        public bool isVersionCurrent { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "authId", DataFormat = DataFormat.Default)]
        public string authId { get; set; }

        [ProtoIgnore]
        public bool authIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
