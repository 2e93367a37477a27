using System;
using Assets.Code.Enums;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class NeedRodoClaimMessage : IExtensible, AsynchronousMessage {
        public AsynchronousMessageType Type { get { return AsynchronousMessageType.RODO; } }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
