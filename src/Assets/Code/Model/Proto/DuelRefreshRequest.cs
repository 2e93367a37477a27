using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelRefreshRequest : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "isMatched", DataFormat = DataFormat.Default)]
        public bool isMatched { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
