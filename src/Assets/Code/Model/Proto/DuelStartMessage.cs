using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class DuelStartMessage : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "lifeTime", DataFormat = DataFormat.TwosComplement)]
        public int lifeTime { get; set; }

        [ProtoMember(2, Name = "fishIds", DataFormat = DataFormat.Default)]
        public List<string> fishIds { get; set; } = new List<string>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
