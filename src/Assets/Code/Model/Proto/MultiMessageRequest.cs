using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class MultiMessageRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "requests", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.SerializedMessage> requests { get; set; } = new List<Assets.Code.Model.Proto.SerializedMessage>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
