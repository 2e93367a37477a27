using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FishInstance : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fishId", DataFormat = DataFormat.Default)]
        public string fishId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "stats", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.CaughtFishStats stats { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
