using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class CreateClanLureAskReply : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.Default)]
        public bool result { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "requestInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DonateRequestInfo requestInfo { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
