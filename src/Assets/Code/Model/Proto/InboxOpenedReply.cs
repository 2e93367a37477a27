using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class InboxOpenedReply : IExtensible {
        [ProtoMember(1, Name = "messagesToShow", DataFormat = DataFormat.Default)]
        public List<string> messagesToShow { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
