using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FishAggression : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "time", DataFormat = DataFormat.FixedSize)]
        public float time { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "force", DataFormat = DataFormat.FixedSize)]
        public float force { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
