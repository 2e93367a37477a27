using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class ClaimFrontendTutorialMinistepRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "ministepId", DataFormat = DataFormat.Default)]
        public string ministepId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
