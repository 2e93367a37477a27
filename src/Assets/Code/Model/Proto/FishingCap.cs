using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class FishingCap : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = "caught", DataFormat = DataFormat.TwosComplement)]
        public int caught { get; set; }

        [ProtoMember(2, IsRequired = true, Name = "limit", DataFormat = DataFormat.TwosComplement)]
        public int limit { get; set; }

        [ProtoMember(3, IsRequired = true, Name = "capped", DataFormat = DataFormat.Default)]
        public bool capped { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "timeToNext", DataFormat = DataFormat.TwosComplement)]
        public int timeToNext { get; set; }

        [ProtoIgnore]
        public bool timeToNextSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
