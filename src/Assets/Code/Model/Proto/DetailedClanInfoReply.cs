using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DetailedClanInfoReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "info", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DetailedClanInfo info { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
