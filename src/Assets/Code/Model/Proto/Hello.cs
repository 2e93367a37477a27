using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Hello : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "versionCode", DataFormat = DataFormat.TwosComplement)]
        public int versionCode { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "osType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.OperatingSystemType osType { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "needsAuthId", DataFormat = DataFormat.Default)]
        public bool needsAuthId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
