using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class MarkLureAsSeenRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "lureIds", DataFormat = DataFormat.Default)]
        public List<string> lureIds { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
